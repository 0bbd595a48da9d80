// Stand-in for the Software Potential licensing agent, which is not served here. It holds no
// licence store and always refuses: no key, setting or date makes a licence valid.
namespace Sp.Agent
{
    public static class SpAgent
    {
        public static bool HasValidLicense()
        {
            return false;
        }
    }
}
