/*
 * Holds the Blend remote service name and its lowercase module name.
 */
namespace Zalvotia.Ics.Blend
{
    public class BlendRemoteServiceConsts
    {
        public const string RemoteServiceName = "Blend";
        public const string ModuleName = "blend";
    }
}
