/*
 * Drives the settings dialog as a user would, without showing it modally. Each test sets up the
 * shared session, opens the form, types into or clicks controls found by name, and then checks the
 * session or the form. The tests cover loading, saving on OK, a failing save, reset, and the
 * settings that are written back as soon as a control changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Mono's WinForms wants its forms on one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    public class SettingsDialogTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test starts from a fresh
        /// session with default settings.
        /// </summary>
        private readonly AppSession session = new AppSession("linmyanmarproperty.com", "Linmyanmarproperty", new AppSettings());

        /// <summary>
        /// Show keeps the form modeless, so the test can go on and drive its controls; ShowDialog
        /// would block here.
        /// </summary>
        private Form Open()
        {
            var form = new FrmLinmyanmarpropertyComSetting(session);
            form.Show();
            return form;
        }

        /// <summary>
        /// Searching recursively reaches controls that sit inside the tab pages; taking element
        /// zero throws when no control has that name.
        /// </summary>
        private static Control Find(Form form, string name) => form.Controls.Find(name, true)[0];

        private static void Click(Form form, string name) => ((Button)Find(form, name)).PerformClick();

        [Fact]
        public void OpeningShowsTheSessionSettingsAndTheTexts()
        {
            session.Cfg.Username = "ann";
            session.Cfg.IntervalDetailMax = 9;
            session.Cfg.FilterUrls = "spam.com";
            using (var form = Open())
            {
                // A tuple compares all three values at once; the number 9 is expected back as the
                // text "9".
                Assert.Equal(("ann", "9", "spam.com"), (Find(form, "Username").Text, Find(form, "IntervalDetailMax").Text, Find(form, "FilterUrls").Text));
                Assert.Equal(("Options", "Login", "Seconds"), (form.Text, Find(form, "LblLogin").Text, Find(form, "LblSecond3").Text));
                Assert.Contains(form, App.TranslateForms);
            }
        }

        [Fact]
        public void OkSavesTheTypedSettingsWithThePasswordEncrypted()
        {
            // Setting LastUpdate to MinValue first lets the check below prove that OK stamped a
            // new time.
            session.LastUpdate = DateTime.MinValue;
            using (var form = Open())
            {
                Find(form, "Username").Text = "bob";
                Find(form, "Password").Text = "s3cret";
                Find(form, "IntervalListMin").Text = "3";
                Find(form, "FilterUrls").Text = "spam.com";
                ((CheckBox)Find(form, "IsSaveOnlyHasPhone")).Checked = true;
                Click(form, "btnOK");
            }
            Assert.Equal(("bob", 3, "spam.com", true), (session.Cfg.Username, session.Cfg.IntervalListMin, session.Cfg.FilterUrls, session.Cfg.IsSaveOnlyHasPhone));
            Assert.NotEqual("s3cret", session.Cfg.Password);
            Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
            using (var form = Open())
            {
                // The stored value differs from "s3cret", yet a new form shows "s3cret" again, so
                // the form decrypts the password when it loads.
                Assert.Equal("s3cret", Find(form, "Password").Text);
            }
        }

        [Fact]
        public void OkWithALetterInAnIntervalSavesNothingAndSaysSo()
        {
            // The real console is kept so the finally block can restore it; otherwise later tests
            // would write into this StringWriter.
            var console = Console.Out;
            var output = new StringWriter();
            var told = "";
            // The error box is modal: read and close it from a timer that runs in its loop.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Every open form other than the settings dialog is taken to be the error box; its
                // title is recorded, then it is closed so that Click can return.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => !(f is FrmLinmyanmarpropertyComSetting)).ToList())
                {
                    told = box.Text;
                    box.Close();
                }
            };
            using (var form = Open())
            {
                Find(form, "Username").Text = "bob";
                Find(form, "IntervalListMin").Text = "7";
                Find(form, "IntervalListMax").Text = "x";
                Console.SetOut(output);
                timer.Start();
                try { Click(form, "btnOK"); }
                finally { Console.SetOut(console); timer.Dispose(); }
                // DialogResult None means the failed save left the dialog open.
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            Assert.Contains("btnOK_Click ERROR! No=3", output.ToString());
            Assert.Equal("Options", told);
            // The username and minimum were typed before the bad value, yet the settings keep
            // their defaults, so the save stores nothing when any field fails.
            Assert.Equal(("", 1, 5), (session.Cfg.Username, session.Cfg.IntervalListMin, session.Cfg.IntervalListMax));
        }

        [Fact]
        public void ResetPutsTheDefaultsBack()
        {
            session.Cfg.Username = "ann";
            session.Cfg.IntervalNextPageMax = 9;
            using (var form = Open())
            {
                Click(form, "BtnReset");
                // After reset, the username is empty and IntervalNextPageMax shows 5.
                Assert.Equal(("", "5"), (Find(form, "Username").Text, Find(form, "IntervalNextPageMax").Text));
            }
        }

        [Fact]
        public void PhoneFormatAndInitialsUpdateTheSessionAndTheInfoLine()
        {
            using (var form = Open())
            {
                ((ComboBox)Find(form, "PhoneFormat")).SelectedIndex = 1;
                // This changes the setting with no OK click; the session must update at once.
                Find(form, "FilterPhoneInitial").Text = "97";
                Assert.Equal(("95xxxxxxxxx", "97"), (session.Cfg.PhoneFormat, session.Cfg.FilterPhoneInitial));
                Assert.Contains("97", Find(form, "FilterPhoneInitialInfo").Text);
            }
        }

        [Fact]
        public void TickingSaveOnlyHasPhoneWritesThrough()
        {
            using (var form = Open())
            {
                ((CheckBox)Find(form, "IsSaveOnlyHasPhone")).Checked = true;
                Assert.True(session.Cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void SetDataKeepsTheListsAndRestamps()
        {
            var results = new List<Lead>();
            var logs = new List<Log>();
            session.LastUpdate = DateTime.MinValue;
            session.SetData(results, logs);
            // Assert.Same checks reference identity, so SetData must keep the given lists rather
            // than copies.
            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
        }
    }
}
