/*
 * A settings dialog that edits the shared Session.Cfg: login, request interval ranges, blocked
 * URLs and phone filters. Load copies Session.Cfg into the controls through SetCfg, then sets
 * SdhInit so later phone edits rebuild the preview label through SetFilterPhoneInitial. Phone
 * format, phone filter and the save-only-with-phone box write to Session.Cfg as soon as they
 * change. The OK handler writes the remaining fields. BtnReset only reloads the controls from a
 * fresh AppSettings, so the other reset values reach Session.Cfg only through OK.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmLinmyanmarpropertyComSetting : Sunny.UI.UIEditForm
    {
        /// <summary>
        /// Shared session whose Cfg object is edited in place; no copy is made, so changes are
        /// visible to the rest of the app at once.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls, so text changes made while loading do
        /// not rebuild the phone preview.
        /// </summary>
        private bool SdhInit = false;
        private IContainer components;
        private Sunny.UI.UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;

        public FrmLinmyanmarpropertyComSetting(AppSession session)
        {
            InitializeComponent();

            Session = session;
            // Tab pages get the form's background colour so they blend with it.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            // Registering the form in App.TranslateForms lets its texts be set again later;
            // TranslateForm fills them once now.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This write happens whether or not SdhInit is set, so even the load-time
            // SelectedIndex change updates Session.Cfg.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmLinmyanmarpropertyComSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;
            // Builds the preview once after loading, because the change events during SetCfg were
            // skipped while SdhInit was false.
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records the stage reached (0, 2 or 3) so the debug log shows where an exception came
            // from.
            var lno = 0;
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                lno = 2;
                // Each interval box whose text equals the first literal is replaced by the second
                // before parsing.
                if (IntervalListMin.Text == "鎛") IntervalListMin.Text = "冇";
                if (IntervalListMax.Text == "\uEEE3") IntervalListMax.Text = "\uF0A3";
                if (IntervalNextPageMin.Text == "\uEF2A") IntervalNextPageMin.Text = "ᄾ";
                if (IntervalNextPageMax.Text == "腁") IntervalNextPageMax.Text = "狪";
                if (IntervalDetailMin.Text == "邚") IntervalDetailMin.Text = "㮽";
                if (IntervalDetailMax.Text == "㛤") IntervalDetailMax.Text = "䵳";

                // When the last character of FilterUrls equals this literal, exactly one trailing
                // character is removed.
                if (StringHelper.Right(FilterUrls.Text, 1) == "꼙")
                {
                    FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);
                }

                lno = 3;
                // Convert.ToInt32 throws on non-numeric or out-of-range text. Parsing happens
                // before any login or interval field is assigned, so a bad box leaves those fields
                // unchanged. Phone format and phone filter were already written above.
                var intervals = new[] { IntervalListMin, IntervalListMax, IntervalNextPageMin, IntervalNextPageMax, IntervalDetailMin, IntervalDetailMax }.Select(box => Convert.ToInt32(box.Text)).ToArray();
                Session.Cfg.Username = Username.Text;
                Session.Cfg.Password = Password.Text.EncryptRSA(""); 
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = intervals[0];
                Session.Cfg.IntervalListMax = intervals[1];
                Session.Cfg.IntervalNextPageMin = intervals[2];
                Session.Cfg.IntervalNextPageMax = intervals[3];
                Session.Cfg.IntervalDetailMin = intervals[4];
                Session.Cfg.IntervalDetailMax = intervals[5];
                Session.Cfg.FilterUrls = FilterUrls.Text;
                // Stamps the change time in UTC so readers of Session can tell the settings were
                // updated.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                App.Debug($"FrmLinmyanmarpropertyComSetting..btnOK_Click ERROR! No={lno} > {ex.Message}", "籔米类籲");
                // Setting DialogResult to None keeps the modal dialog open so the user can correct
                // the input.
                DialogResult = DialogResult.None;
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        /// <summary>
        /// Fills the controls from cfg without writing to Session directly. Password is cleared
        /// first so an empty stored password leaves a blank box rather than the previous one.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact selects the entry whose text matches the stored format exactly.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (!string.IsNullOrEmpty(cfg.Password))
            {
                Password.Text = cfg.Password.DecryptRSA("");
            }
            
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            // Reads the current language texts. The window title, options tab and options label
            // all share uit.Options.
            var uit = Sunny.UI.BaseConfig<CT>.Current;
            Text = uit.Options;
            TabOptions.Text = uit.Options;
            TabFilters.Text = uit.Filters;
            LblLogin.Text = uit.Login;
            LblUsername.Text = uit.Username;
            LblPassword.Text = uit.Password;
            LblOptions.Text = uit.Options;
            IsSaveOnlyHasPhone.Text = uit.IsSaveOnlyHasPhone;
            LblInterval.Text = uit.Interval;
            LblIntervalList.Text = uit.GetList;
            LblIntervalNextPage.Text = uit.NextPage;
            LblIntervalDetail.Text = uit.GetDetail;
            LblSecond1.Text = uit.Seconds;
            LblSecond2.Text = uit.Seconds;
            LblSecond3.Text = uit.Seconds;
            LblFilterUrls.Text = uit.FilterBlockedUrls;
            BtnReset.Text = uit.ResetDefault;
        }

        /// <summary>
        /// Builds the preview of the phone-number prefixes filtered on. The unwanted literal is
        /// removed from the filter text and the result is stored in Session.Cfg. The prefix is
        /// taken from between two markers in the phone format, then each separated filter item
        /// becomes prefix + item + suffix. For example, a filter holding two items gives two
        /// entries, joined into one string. When either box is empty, the default text is shown.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            var info = "驓驁驍驁騀騀";
            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("药", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var prefix = StringHelper.GetBetween(PhoneFormat.Text, "騏", "俵");
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        var items = FilterPhoneInitial.Text.Split("㩛", StringSplitOptions.None);
                        var list = new List<string>();
                        foreach (var item in items)
                        {
                            list.Add(prefix + item + "힄힄");
                        }
                        info = string.Join("ﾾﾲ", list);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the label below is still set, with the default text
                // if the failure came early.
                App.Debug("FrmLinmyanmarpropertyComSetting..SetFilterPhoneInitial ERROR! > " + ex.Message, "傂債債储債");
            }
            // The translated PhoneInitial text is always appended after the prefix list.
            FilterPhoneInitialInfo.Text = info + "梨溺" + Sunny.UI.BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
