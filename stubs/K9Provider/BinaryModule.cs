// Stand-in for the sibling K9Provider module, which is not part of this repository: it holds no
// update of its own and only reports through the loggers that ConnectionManager hands it.
using System;

namespace Soldevio.K9Provider
{
    public static class BinaryModule
    {
        public static Action<object> LogInfo = obj => { };

        public static Action<object> LogError = obj => { };

        public static void UpdateOther()
        {
            LogInfo("K9Provider " + typeof(BinaryModule).Assembly.GetName().Version + ": nothing to update");
        }
    }
}
