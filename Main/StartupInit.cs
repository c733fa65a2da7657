using ValmeRel;
using System.Windows.Forms;
using Tool.Handler;
using Tool.Models;
using Tool.Common;
namespace Main {
    //必须处理的事情写这里排序
    internal class StartupInit {
        /// <summary>
        /// The steps run in the listed order. Nothing here catches, so a failure stops the
        /// remaining steps.
        /// </summary>
        internal static bool Run() {
            EngineStartup.Run();
            Srpg.Cd = Ccb.A;
            Xbbe.T();
            //一定要有
            StoredSettings.Load();
            return true;            
        }      
    }
}
