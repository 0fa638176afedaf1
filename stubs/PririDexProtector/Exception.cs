// Stand-in for PririDex.dotNetProtector.Exception, the protector's licence check that its callers
// (AbCoreOutput.Output) engage with their product ids. The real check is not to be had here: this
// stand-in always refuses, so Code never carries the accepted value.
namespace PririDex.dotNetProtector
{
    public class Exception : System.Exception
    {
        /// <summary>Answer of the check; always Refused here.</summary>
        public const int Refused = -1;

        public int Code { get; private set; }

        public Exception(int productId, int moduleId, bool silent)
            : base("licence check refused")
        {
            Code = Refused;
        }
    }
}
