using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmAeOpensooqComSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl { Name = "Tab1", Dock = DockStyle.Fill };
            TabOptions = new TabPage { Name = "TabOptions" };
            TabFilters = new TabPage { Name = "TabFilters" };
            LblLogin = new UILabel { Name = "LblLogin", Location = new Point(10, 10), AutoSize = true };
            LblUsername = new UILabel { Name = "LblUsername", Location = new Point(20, 40), AutoSize = true };
            Username = new UITextBox { Name = "Username", Location = new Point(140, 37), Width = 220 };
            LblPassword = new UILabel { Name = "LblPassword", Location = new Point(20, 70), AutoSize = true };
            Password = new UITextBox { Name = "Password", Location = new Point(140, 67), Width = 220, UseSystemPasswordChar = true };
            LblOptions = new UILabel { Name = "LblOptions", Location = new Point(10, 105), AutoSize = true };
            IsSaveOnlyHasPhone = new UICheckBox { Name = "IsSaveOnlyHasPhone", Location = new Point(20, 128), Width = 340 };
            LblInterval = new UILabel { Name = "LblInterval", Location = new Point(10, 165), AutoSize = true };
            LblIntervalList = new UILabel { Name = "LblIntervalList", Location = new Point(20, 198), AutoSize = true };
            IntervalListMin = new UITextBox { Name = "IntervalListMin", Location = new Point(140, 195), Width = 50 };
            uiLabel11 = new UILabel { Name = "uiLabel11", Text = "-", Location = new Point(198, 198), AutoSize = true };
            IntervalListMax = new UITextBox { Name = "IntervalListMax", Location = new Point(215, 195), Width = 50 };
            LblSecond1 = new UILabel { Name = "LblSecond1", Location = new Point(275, 198), AutoSize = true };
            LblIntervalNextPage = new UILabel { Name = "LblIntervalNextPage", Location = new Point(20, 228), AutoSize = true };
            IntervalNextPageMin = new UITextBox { Name = "IntervalNextPageMin", Location = new Point(140, 225), Width = 50 };
            uiLabel7 = new UILabel { Name = "uiLabel7", Text = "-", Location = new Point(198, 228), AutoSize = true };
            IntervalNextPageMax = new UITextBox { Name = "IntervalNextPageMax", Location = new Point(215, 225), Width = 50 };
            LblSecond2 = new UILabel { Name = "LblSecond2", Location = new Point(275, 228), AutoSize = true };
            LblIntervalDetail = new UILabel { Name = "LblIntervalDetail", Location = new Point(20, 258), AutoSize = true };
            IntervalDetailMin = new UITextBox { Name = "IntervalDetailMin", Location = new Point(140, 255), Width = 50 };
            uiLabel1 = new UILabel { Name = "uiLabel1", Text = "-", Location = new Point(198, 258), AutoSize = true };
            IntervalDetailMax = new UITextBox { Name = "IntervalDetailMax", Location = new Point(215, 255), Width = 50 };
            LblSecond3 = new UILabel { Name = "LblSecond3", Location = new Point(275, 258), AutoSize = true };
            BtnReset = new UISymbolButton { Name = "BtnReset", Location = new Point(20, 300), Width = 150 };
            LblPhoneFormat = new UILabel { Name = "LblPhoneFormat", Text = "Phone format", Location = new Point(10, 13), AutoSize = true };
            PhoneFormat = new UIComboBox { Name = "PhoneFormat", Location = new Point(140, 10), Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
            PhoneFormat.Items.AddRange(new object[] { "+971 5X XXX XXXX", "05X XXX XXXX", "5X XXX XXXX" });
            LblFilterPhoneInitial = new UILabel { Name = "LblFilterPhoneInitial", Text = "Phone initials", Location = new Point(10, 48), AutoSize = true };
            FilterPhoneInitial = new UITextBox { Name = "FilterPhoneInitial", Location = new Point(140, 45), Width = 250 };
            FilterPhoneInitialInfo = new UILabel { Name = "FilterPhoneInitialInfo", Location = new Point(140, 75), Size = new Size(330, 40) };
            LblFilterUrls = new UILabel { Name = "LblFilterUrls", Location = new Point(10, 125), AutoSize = true };
            FilterUrls = new UITextBox { Name = "FilterUrls", Location = new Point(10, 150), Size = new Size(460, 170), Multiline = true, ScrollBars = ScrollBars.Vertical };
            TabOptions.Controls.AddRange(new Control[] { LblLogin, LblUsername, Username, LblPassword, Password, LblOptions, IsSaveOnlyHasPhone, LblInterval,
                LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1, LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2,
                LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3, BtnReset });
            TabFilters.Controls.AddRange(new Control[] { LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, LblFilterUrls, FilterUrls });
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });
            Controls.Add(Tab1);
            Name = "FrmAeOpensooqComSetting";
            ClientSize = new Size(500, 380);
            Load += FrmAeOpensooqComSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
        }
    }
}
