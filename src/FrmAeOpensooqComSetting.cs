/*
 * Shows and edits the scraper settings held in the session's AppSettings. On Load, SetCfg copies
 * the config into the controls, and only then is SdhInit set, so phone-prefix handlers rebuild the
 * preview only after the form is filled. The phone format, the save-only-with-phone box and the
 * phone-prefix filter write back to Session.Cfg as they change. The interval, login and URL fields
 * are only loaded into controls here. The form adds itself to App.TranslateForms and applies
 * localized captions at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using System.ComponentModel;

namespace Obsalin
{
    public partial class FrmAeOpensooqComSetting : UIEditForm
    {
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has run SetCfg, so TextChanged and SelectedIndexChanged events
        /// raised while filling the controls skip SetFilterPhoneInitial.
        /// </summary>
        private bool SdhInit = false;
        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;
        
        public FrmAeOpensooqComSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            // Captions are applied right away from the current CT config, so the form is localized
            // before it is shown.
            App.TranslateForms.Add(this);
            TranslateForm();
        }
        
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, including when SetCfg assigns SelectedIndex, so the
            // config always follows the combo text.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }
        
        private void FrmAeOpensooqComSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            // The flag is set only after SetCfg, then a single explicit call builds the preview
            // from the filled controls.
            SdhInit = true;
            SetFilterPhoneInitial();
        }
        
        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Loads defaults into the controls only. Because SdhInit is already true, any
            // resulting change to the phone format, filter text or checkbox also writes that value
            // to Session.Cfg through the change handlers.
            SetCfg(new AppSettings());
        }
        
        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }
        
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // An empty or null stored password shows as blank. Otherwise it is RSA-decrypted with
            // a key from Decode before display.
            Password.Text = String.IsNullOrEmpty(cfg.Password) ? "" : cfg.Password.DecryptRSA("✂_✂_܂".Decode());
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when no item matches, which leaves the combo with no
            // selection and empty Text.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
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
            CT ct = BaseConfig<CT>.Current;
            this.Text = ct.Options;
            TabOptions.Text = ct.Options;
            TabFilters.Text = ct.Filters;
            LblLogin.Text = ct.Login;
            LblUsername.Text = ct.Username;
            LblPassword.Text = ct.Password;
            LblOptions.Text = ct.Options;
            IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;
            LblInterval.Text = ct.Interval;
            LblIntervalList.Text = ct.GetList;
            LblIntervalNextPage.Text = ct.NextPage;
            LblIntervalDetail.Text = ct.GetDetail;
            LblSecond1.Text = ct.Seconds;
            LblSecond2.Text = ct.Seconds;
            LblSecond3.Text = ct.Seconds;
            LblFilterUrls.Text = ct.FilterBlockedUrls;
            BtnReset.Text = ct.ResetDefault;
        }
        
        /// <summary>
        /// Cleans the phone-prefix filter, stores it in Session.Cfg and rebuilds the preview label
        /// from the format and the prefixes.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            List<string> FinalList = new List<string>();
            // This default stays in place when the format or the filter is empty, or when an
            // exception interrupts the build.
            var formatarr = "✂_✂_\uF5CD".Decode();
            try
            {
                // The cleaned text is written back to the box before it is saved to the config.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("叠".Decode(), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The part of the format between the two decoded markers becomes the leading
                    // text of every preview entry.
                    var beforeresult = StringHelper.GetBetween(PhoneFormat.Text, "✂_✂_\uF5CD".Decode(), "✂_✂_\x009F".Decode());
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // StringSplitOptions.None keeps empty pieces, so two separators in a row
                        // still add an entry made of the prefix text alone.
                        var filterinitials = FilterPhoneInitial.Text.Split(new[] { "ꉢ".Decode() }, StringSplitOptions.None).ToList();
                        foreach (var phoneinitial in filterinitials)
                        {
                            FinalList.Add(beforeresult + phoneinitial + "쟆쟆".Decode());
                        }
                        // Replaces the default only when at least the split ran, joining every
                        // built entry with a decoded separator.
                        formatarr = string.Join("袂袎".Decode(), FinalList);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, and the label below is still set from whatever
                // formatarr holds.
                App.Debug("错误信息：".Decode() + ex.Message, "悪悝悝悀悝".Decode());
            }
            // The label shows the built or default text, a decoded suffix and the localized
            // PhoneInitial caption.
            FilterPhoneInitialInfo.Text = formatarr + "＇）".Decode() + BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit dispose, before the
            // base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
