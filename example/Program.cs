using System;

namespace Obsalin
{
    /// <summary>Opens the settings dialog for one site's session, as the program that hosts it does.</summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var session = new AppSession("linmyanmarproperty.com", "Linmyanmarproperty", new AppSettings());
            new FrmLinmyanmarpropertyComSetting(session).ShowDialog();
            foreach (var field in typeof(AppSettings).GetProperties())
            {
                Console.WriteLine($"{field.Name}: {field.GetValue(session.Cfg)}");
            }
        }
    }
}
