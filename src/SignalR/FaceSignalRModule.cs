/*
 * Declares an empty ABP module with no dependencies, services or initialization code.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Face.SignalR;

public class FaceSignalRModule : AbpModule
{
}
