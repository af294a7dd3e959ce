/*
 * Builds default settings inside an AppSession, runs the settings dialog until it closes, then
 * prints the resulting settings as indented JSON.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var cfg = new AppSettings();
            var session = new AppSession("AeOpensooqCom", "ae.opensooq.com", cfg);
            Application.Run(new FrmAeOpensooqComSetting(session));
            Console.WriteLine(JsonConvert.SerializeObject(session.Cfg, Formatting.Indented));
        }
    }
}
