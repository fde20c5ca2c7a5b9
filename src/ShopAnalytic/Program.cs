/*
 * Starts the Windows Forms app on its main form and offers two checks, a cutoff date and a fixed
 * processor identifier, each showing a message box and returning false on failure.
 */
namespace FentaZa.Taobao.ShopAnalytic
{
    using System;
    using System.Management;
    using System.Windows.Forms;

    internal static class AppStartup
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before the first window is created, or Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }

        public static bool DoTimeCheck()
        {
            DateTime time = DateTime.Parse("2008-11-10");
            // The comparison is inclusive and uses the local clock, so the cutoff day itself
            // already fails.
            if (DateTime.Now >= time)
            {
                MessageBox.Show("本试用版软件已过期！");
                return false;
            }
            return true;
        }

        public static bool CheckValidate()
        {
            ManagementClass class0 = new ManagementClass("Win32_Processor");
            ManagementObjectCollection objects = class0.GetInstances();
            string cpuid = "";
            // Only the first processor instance is read; with none, cpuid stays empty and the
            // check fails.
            foreach (ManagementObject obj in objects)
            {
                cpuid = obj.Properties["ProcessorId"].Value.ToString();
                break;
            }

            if (cpuid != "BFEBFBFF00000F41")
            {
                MessageBox.Show("检测到在未经授权的电脑上运行，请到[http://www.shop-tools.example]购买正版",
                                "警告", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }
    }
}
