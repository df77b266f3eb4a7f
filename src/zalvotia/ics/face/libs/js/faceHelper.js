/*
 * Face helpers: the record page path for a module code, as FaceWebPageHelper gives it.
 */
var zalvotia = zalvotia || {};
zalvotia.face = zalvotia.face || {};
zalvotia.face.helper = {
    getUrl: function (moduleCode) {
        return '/Face/Records/Record/' + moduleCode;
    }
};
