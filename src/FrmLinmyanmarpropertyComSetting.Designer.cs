using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmLinmyanmarpropertyComSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new Sunny.UI.UITabControl();
            TabOptions = new TabPage();
            TabFilters = new TabPage();
            LblLogin = new Sunny.UI.UILabel();
            LblUsername = new Sunny.UI.UILabel();
            Username = new Sunny.UI.UITextBox();
            LblPassword = new Sunny.UI.UILabel();
            Password = new Sunny.UI.UITextBox();
            LblOptions = new Sunny.UI.UILabel();
            IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox();
            LblPhoneFormat = new Sunny.UI.UILabel();
            PhoneFormat = new Sunny.UI.UIComboBox();
            LblFilterPhoneInitial = new Sunny.UI.UILabel();
            FilterPhoneInitial = new Sunny.UI.UITextBox();
            FilterPhoneInitialInfo = new Sunny.UI.UILabel();
            LblInterval = new Sunny.UI.UILabel();
            LblIntervalList = new Sunny.UI.UILabel();
            IntervalListMin = new Sunny.UI.UITextBox();
            uiLabel11 = new Sunny.UI.UILabel();
            IntervalListMax = new Sunny.UI.UITextBox();
            LblSecond1 = new Sunny.UI.UILabel();
            LblIntervalNextPage = new Sunny.UI.UILabel();
            IntervalNextPageMin = new Sunny.UI.UITextBox();
            uiLabel7 = new Sunny.UI.UILabel();
            IntervalNextPageMax = new Sunny.UI.UITextBox();
            LblSecond2 = new Sunny.UI.UILabel();
            LblIntervalDetail = new Sunny.UI.UILabel();
            IntervalDetailMin = new Sunny.UI.UITextBox();
            uiLabel1 = new Sunny.UI.UILabel();
            IntervalDetailMax = new Sunny.UI.UITextBox();
            LblSecond3 = new Sunny.UI.UILabel();
            BtnReset = new Sunny.UI.UISymbolButton();
            LblFilterUrls = new Sunny.UI.UILabel();
            FilterUrls = new Sunny.UI.UITextBox();

            Tab1.Controls.AddRange(new Control[] { TabOptions, TabFilters });
            Tab1.Location = new Point(5, 5);
            Tab1.Size = new Size(710, 405);
            Tab1.Name = "Tab1";

            TabOptions.Controls.AddRange(new Control[] {
                LblLogin, LblUsername, Username, LblPassword, Password,
                LblOptions, IsSaveOnlyHasPhone, LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial,
                FilterPhoneInitial, FilterPhoneInitialInfo, LblInterval, LblIntervalList, IntervalListMin,
                uiLabel11, IntervalListMax, LblSecond1, LblIntervalNextPage, IntervalNextPageMin,
                uiLabel7, IntervalNextPageMax, LblSecond2, LblIntervalDetail, IntervalDetailMin,
                uiLabel1, IntervalDetailMax, LblSecond3, BtnReset });
            TabOptions.Name = "TabOptions";

            TabFilters.Controls.AddRange(new Control[] { LblFilterUrls, FilterUrls });
            TabFilters.Name = "TabFilters";

            LblLogin.Location = new Point(10, 10);
            LblLogin.Size = new Size(300, 23);
            LblLogin.Name = "LblLogin";

            LblUsername.Location = new Point(10, 40);
            LblUsername.Size = new Size(110, 23);
            LblUsername.Name = "LblUsername";

            Username.Location = new Point(125, 40);
            Username.Size = new Size(200, 23);
            Username.Name = "Username";

            LblPassword.Location = new Point(10, 70);
            LblPassword.Size = new Size(110, 23);
            LblPassword.Name = "LblPassword";

            Password.Location = new Point(125, 70);
            Password.Size = new Size(200, 23);
            Password.Name = "Password";
            Password.UseSystemPasswordChar = true;

            LblOptions.Location = new Point(10, 110);
            LblOptions.Size = new Size(300, 23);
            LblOptions.Name = "LblOptions";

            IsSaveOnlyHasPhone.Location = new Point(10, 140);
            IsSaveOnlyHasPhone.Size = new Size(315, 23);
            IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;

            LblPhoneFormat.Location = new Point(10, 170);
            LblPhoneFormat.Size = new Size(110, 23);
            LblPhoneFormat.Name = "LblPhoneFormat";
            LblPhoneFormat.Text = "Phone format";

            PhoneFormat.Location = new Point(125, 170);
            PhoneFormat.Size = new Size(200, 23);
            PhoneFormat.Name = "PhoneFormat";
            PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            PhoneFormat.Items.AddRange(new object[] { "+95xxxxxxxxx", "95xxxxxxxxx", "09xxxxxxxxx" });
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;

            LblFilterPhoneInitial.Location = new Point(10, 200);
            LblFilterPhoneInitial.Size = new Size(110, 23);
            LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            LblFilterPhoneInitial.Text = "Phone initials";

            FilterPhoneInitial.Location = new Point(125, 200);
            FilterPhoneInitial.Size = new Size(200, 23);
            FilterPhoneInitial.Name = "FilterPhoneInitial";
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;

            FilterPhoneInitialInfo.Location = new Point(125, 228);
            FilterPhoneInitialInfo.Size = new Size(235, 60);
            FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";

            LblInterval.Location = new Point(370, 10);
            LblInterval.Size = new Size(300, 23);
            LblInterval.Name = "LblInterval";

            LblIntervalList.Location = new Point(370, 40);
            LblIntervalList.Size = new Size(90, 23);
            LblIntervalList.Name = "LblIntervalList";

            IntervalListMin.Location = new Point(465, 40);
            IntervalListMin.Size = new Size(45, 23);
            IntervalListMin.Name = "IntervalListMin";

            uiLabel11.Location = new Point(512, 40);
            uiLabel11.Size = new Size(15, 23);
            uiLabel11.Name = "uiLabel11";
            uiLabel11.Text = "-";

            IntervalListMax.Location = new Point(530, 40);
            IntervalListMax.Size = new Size(45, 23);
            IntervalListMax.Name = "IntervalListMax";

            LblSecond1.Location = new Point(580, 40);
            LblSecond1.Size = new Size(100, 23);
            LblSecond1.Name = "LblSecond1";

            LblIntervalNextPage.Location = new Point(370, 70);
            LblIntervalNextPage.Size = new Size(90, 23);
            LblIntervalNextPage.Name = "LblIntervalNextPage";

            IntervalNextPageMin.Location = new Point(465, 70);
            IntervalNextPageMin.Size = new Size(45, 23);
            IntervalNextPageMin.Name = "IntervalNextPageMin";

            uiLabel7.Location = new Point(512, 70);
            uiLabel7.Size = new Size(15, 23);
            uiLabel7.Name = "uiLabel7";
            uiLabel7.Text = "-";

            IntervalNextPageMax.Location = new Point(530, 70);
            IntervalNextPageMax.Size = new Size(45, 23);
            IntervalNextPageMax.Name = "IntervalNextPageMax";

            LblSecond2.Location = new Point(580, 70);
            LblSecond2.Size = new Size(100, 23);
            LblSecond2.Name = "LblSecond2";

            LblIntervalDetail.Location = new Point(370, 100);
            LblIntervalDetail.Size = new Size(90, 23);
            LblIntervalDetail.Name = "LblIntervalDetail";

            IntervalDetailMin.Location = new Point(465, 100);
            IntervalDetailMin.Size = new Size(45, 23);
            IntervalDetailMin.Name = "IntervalDetailMin";

            uiLabel1.Location = new Point(512, 100);
            uiLabel1.Size = new Size(15, 23);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Text = "-";

            IntervalDetailMax.Location = new Point(530, 100);
            IntervalDetailMax.Size = new Size(45, 23);
            IntervalDetailMax.Name = "IntervalDetailMax";

            LblSecond3.Location = new Point(580, 100);
            LblSecond3.Size = new Size(100, 23);
            LblSecond3.Name = "LblSecond3";

            BtnReset.Location = new Point(370, 150);
            BtnReset.Size = new Size(180, 30);
            BtnReset.Name = "BtnReset";
            BtnReset.Click += BtnReset_Click;

            LblFilterUrls.Location = new Point(10, 10);
            LblFilterUrls.Size = new Size(400, 23);
            LblFilterUrls.Name = "LblFilterUrls";

            FilterUrls.Location = new Point(10, 38);
            FilterUrls.Size = new Size(680, 325);
            FilterUrls.Name = "FilterUrls";
            FilterUrls.Multiline = true;
            FilterUrls.ScrollBars = ScrollBars.Vertical;

            btnOK.Click += btnOK_Click;
            ClientSize = new Size(720, 450);
            Controls.Add(Tab1);
            Name = "FrmLinmyanmarpropertyComSetting";
            Load += FrmLinmyanmarpropertyComSetting_Load;
        }
    }
}
