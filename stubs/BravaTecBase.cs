// Stand-in for BravaTecBase, the start-up hook of the maker's shared base library, which this
// project cannot have. Every class calls Startup() from its static constructor; no line here
// needs it to do any work, so it does nothing.

namespace BravaTec
{
    public static class BravaTecBase
    {
        public static void Startup()
        {
        }
    }
}
