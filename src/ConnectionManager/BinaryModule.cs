/*
 * Relays this module's logging delegates to another module and triggers that module's update,
 * logging any failure rather than throwing it. The three delegates do nothing until the host
 * assigns them. UpdateOther copies the logging delegates as they are when it is called, so it
 * should run after they are set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;

namespace ConnectionManager
{
    public static class BinaryModule
    {
        public static Action<object> LogInfo = obj => { };

        public static Action<object> LogError = obj => { };

        /// <summary>
        /// Returns null for every name until it is replaced.
        /// </summary>
        public static Func<string, object> GetSetting = (string name) => null;

        public static void UpdateOther()
        {
            var actions = new List<Action>
            {
                () =>
                {
                    global::Soldevio.K9Provider.BinaryModule.LogError = LogError;
                    global::Soldevio.K9Provider.BinaryModule.LogInfo = LogInfo;
                    global::Soldevio.K9Provider.BinaryModule.UpdateOther();
                }
            };

            foreach (var action in actions)
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    LogError(ex);
                    continue;
                }
            }
        }
    }
}
