/*
 * Face events: builds a SignalR connection (signalr.js loads first) to the hub URL a page gives.
 */
var zalvotia = zalvotia || {};
zalvotia.face = zalvotia.face || {};
zalvotia.face.event = {
    connect: function (hubUrl) {
        return new signalR.HubConnectionBuilder().withUrl(hubUrl).withAutomaticReconnect().build();
    }
};
