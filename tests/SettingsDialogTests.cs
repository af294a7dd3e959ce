/*
 * Each dialog test wraps AppSettings in an AppSession and shows the form, whose Load puts the
 * settings and CT texts onto the controls. It then edits the controls and checks that the
 * session's settings follow. Other tests cover GetBetween, AppSession.SetData and reading seller
 * JSON into OlxUser.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obsalin;
using Sunny.UI;
using Xunit;

public class SettingsDialogTests
{
    /// <summary>
    /// Searches nested controls by Name and takes the first match, so a missing name throws
    /// IndexOutOfRangeException and a wrong T throws InvalidCastException.
    /// </summary>
    private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    private static FrmAeOpensooqComSetting Open(AppSession session)
    {
        var form = new FrmAeOpensooqComSetting(session);
        // Showing the form raises Load, and the first test relies on that to see the session
        // values in the controls.
        form.Show();
        return form;
    }

    [Fact]
    public void OpeningShowsTheSessionSettingsAndTexts()
    {
        var cfg = new AppSettings { Username = "seller", IntervalNextPageMax = 9, FilterUrls = "a.com", PhoneFormat = "05X XXX XXXX", IsSaveOnlyHasPhone = true };
        using var form = Open(new AppSession("AeOpensooqCom", "ae.opensooq.com", cfg));
        Assert.Equal("seller", Find<TextBox>(form, "Username").Text);
        Assert.Equal("9", Find<TextBox>(form, "IntervalNextPageMax").Text);
        Assert.Equal("a.com", Find<TextBox>(form, "FilterUrls").Text);
        Assert.Equal("05X XXX XXXX", Find<ComboBox>(form, "PhoneFormat").Text);
        Assert.True(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
        Assert.Equal(BaseConfig<CT>.Current.ResetDefault, Find<Button>(form, "BtnReset").Text);
        Assert.Equal(BaseConfig<CT>.Current.Filters, form.Controls.Find("TabFilters", true)[0].Text);
    }

    [Fact]
    public void PhoneInitialsAreCleanedSavedAndListed()
    {
        var session = new AppSession("AeOpensooqCom", "ae.opensooq.com", new AppSettings());
        using var form = Open(session);
        var initials = Find<TextBox>(form, "FilterPhoneInitial");
        var info = Find<Label>(form, "FilterPhoneInitialInfo");
        Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;
        // The assert below shows that the character between 5 and 2 is dropped, while the one
        // after 50 is kept. The cleaned text is stored in Cfg.
        initials.Text = "50" + "ꉢ".Decode() + "5" + "叠".Decode() + "2";
        Assert.Equal("50" + "ꉢ".Decode() + "52", initials.Text);
        Assert.Equal(initials.Text, session.Cfg.FilterPhoneInitial);
        // The info label lists each initial separately, here 50 and 52.
        Assert.Contains("50", info.Text);
        Assert.Contains("52", info.Text);
        initials.Text = "";
        // With no initials, the label holds only the fixed prefix and the CT PhoneInitial text.
        Assert.Equal("✂_✂_\uF5CD".Decode() + "＇）".Decode() + BaseConfig<CT>.Current.PhoneInitial, info.Text);
    }

    [Fact]
    public void PhoneFormatAndCheckBoxReachTheSettings()
    {
        var session = new AppSession("AeOpensooqCom", "ae.opensooq.com", new AppSettings());
        using var form = Open(session);
        var format = Find<ComboBox>(form, "PhoneFormat");
        // Index 1 selects "05X XXX XXXX", and the handler copies the displayed text, not the
        // index, into Cfg.PhoneFormat.
        format.SelectedIndex = 1;
        Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
        Assert.Equal(format.Text, session.Cfg.PhoneFormat);
        Assert.True(session.Cfg.IsSaveOnlyHasPhone);
    }

    [Fact]
    public void ResetDefaultShowsAndRestoresTheDefaults()
    {
        var cfg = new AppSettings { IntervalListMax = 30, FilterPhoneInitial = "58", PhoneFormat = "05X XXX XXXX", IsSaveOnlyHasPhone = true };
        var session = new AppSession("AeOpensooqCom", "ae.opensooq.com", cfg);
        using var form = Open(session);
        // The reset must update both the text boxes and the session's settings to fresh
        // AppSettings values.
        Find<Button>(form, "BtnReset").PerformClick();
        var defaults = new AppSettings();
        Assert.Equal(defaults.IntervalListMax.ToString(), Find<TextBox>(form, "IntervalListMax").Text);
        Assert.Equal(defaults.FilterPhoneInitial, session.Cfg.FilterPhoneInitial);
        Assert.Equal(defaults.PhoneFormat, session.Cfg.PhoneFormat);
        Assert.False(session.Cfg.IsSaveOnlyHasPhone);
    }

    [Fact]
    public void GetBetweenTakesTheTextAfterStartUpToEnd()
    {
        // The first ")" after "(" ends the cut, so "(6)" is ignored; a missing "(" or ")" gives
        // "".
        Assert.Equal("5X", StringHelper.GetBetween("+971 (5X) (6)", "(", ")"));
        Assert.Equal("", StringHelper.GetBetween("+971 5X", "(", ")"));
        Assert.Equal("", StringHelper.GetBetween("+971 (5X", "(", ")"));
    }

    [Fact]
    public void SetDataReplacesBothListsAndStampsUtc()
    {
        var session = new AppSession("AeOpensooqCom", "ae.opensooq.com", new AppSettings());
        var results = new List<Lead> { new Lead() };
        var logs = new List<Log>();
        var before = System.DateTime.UtcNow;
        session.SetData(results, logs);
        // These instance checks show that SetData keeps the passed lists instead of copying them.
        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        // The stamp must be in UTC and no earlier than the time read just before the call.
        Assert.Equal(System.DateTimeKind.Utc, session.LastUpdate.Kind);
        Assert.True(session.LastUpdate >= before);
    }

    [Fact]
    public void SellerProfileReadsIntoOlxUser()
    {
        var json = "{\"data\":{\"id\":7,\"name\":\"Ali\",\"has_phone\":true,\"images\":[{\"id\":12345678901,\"url\":\"u\"}],"
            + "\"showroom_address\":{\"city\":\"Dubai\",\"latitude\":\"25.2\"},\"locations\":{\"city\":\"Dubai\"}}}";
        var user = JsonConvert.DeserializeObject<OlxUser>(json);
        Assert.Equal(7, user.data.id);
        Assert.True(user.data.has_phone);
        // 12345678901 exceeds Int32.MaxValue, so the image id must hold a 64-bit value.
        Assert.Equal(12345678901, user.data.images[0].id);
        Assert.Equal("25.2", user.data.showroom_address.latitude);
        // Because locations is read untyped, it is cast to JToken so it can be indexed by key.
        Assert.Equal("Dubai", (string)((JToken)user.data.locations)["city"]);
    }
}
