/*
 * Tests the pages of two sites, chosen by a part code, by fetching each page and posting its form
 * back the way a browser would. Post copies the page's hidden fields into the form, so each test
 * carries page state from one response into the next request. The sign-in test depends on call
 * order: the day must be picked before a sign-in can succeed.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

// Reaches the pages of both sites over HTTP, as start.sh serves them.
public class PageTests
{
    /// <summary>
    /// Redirects are not followed, so the sign-in test can read the 302 status, Location and
    /// Set-Cookie itself.
    /// </summary>
    static readonly HttpClient Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });

    /// <summary>
    /// For example, part "001" reads PORT_001.
    /// </summary>
    static string Site(string part) => "http://127.0.0.1:" + Environment.GetEnvironmentVariable("PORT_" + part) + "/";

    // Posts the page's form with its hidden fields, as a browser does.
    static Task<HttpResponseMessage> Post(string url, string page, Dictionary<string, string> fields)
    {
        // The pattern only matches attributes in the order type, name, id, value.
        foreach (Match m in Regex.Matches(page, "type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
            fields.TryAdd(m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value));
        return Client.PostAsync(url, new FormUrlEncodedContent(fields));
    }

    static async Task<string> Submit(string url, string page, Dictionary<string, string> fields) =>
        await (await Post(url, page, fields)).Content.ReadAsStringAsync();

    [Theory]
    [InlineData("001")]
    [InlineData("002")]
    public async Task DefaultShowsCosineAndSine(string part)
    {
        var url = Site(part) + "Default.aspx";
        var page = await Client.GetStringAsync(Site(part));
        // 180 degrees gives -1, and non-numeric input leaves the value empty.
        Assert.Contains("Косинус: -1</p>", await Submit(url, page, new() { ["Degree"] = "180", ["Calculate"] = "Вычислить" }));
        Assert.Contains("Косинус: </p>", await Submit(url, page, new() { ["Degree"] = "abc", ["Calculate"] = "Вычислить" }));
    }

    [Theory]
    [InlineData("001", "земля", "/Login.aspx")]
    [InlineData("002", "PASSWORD_PLACEHOLDER", "/")]
    public async Task Default2SignsInWithTodayPicked(string part, string password, string target)
    {
        var url = Site(part) + "Default2.aspx";
        var login = (string pass) => new Dictionary<string, string>
            { ["Login1$UserName"] = "планета", ["Login1$Password"] = pass, ["Login1$LoginButton"] = "Войти" };
        var page = await Client.GetStringAsync(url);
        // Before a day is picked, even the right password gets this message.
        Assert.Contains("Установите дату!", await Submit(url, page, login(password)));

        // Today's day count from the base day, which the calendar's postback passes as its
        // argument.
        var today = (DateTime.Today - new DateTime(2000, 1, 1)).Days.ToString();
        Assert.Contains("'Calendar1','" + today + "'", page);
        // The returned page carries the new hidden state that later posts need.
        page = await Submit(url, page, new() { ["__EVENTTARGET"] = "Calendar1", ["__EVENTARGUMENT"] = today });
        Assert.Contains("Не правильный логин или пароль!", await Submit(url, page, login("луна")));

        var response = await Post(url, page, login(password));
        Assert.Equal(HttpStatusCode.Found, response.StatusCode);
        Assert.Contains(response.Headers.GetValues("Set-Cookie"), cookie => cookie.StartsWith(".MONOAUTH="));
        // Location may be relative, so it is resolved against the page URL.
        var landing = new Uri(new Uri(url), response.Headers.Location!);
        Assert.Equal(target, landing.AbsolutePath);
        Assert.Equal(HttpStatusCode.OK, (await Client.GetAsync(landing)).StatusCode);
    }

    [Theory]
    [InlineData("001")]
    [InlineData("002")]
    public async Task Default3ShowsArea(string part)
    {
        var url = Site(part) + "Default3.aspx";
        var page = await Client.GetStringAsync(url);
        var fields = (string width) => new Dictionary<string, string> { ["Width"] = width, ["Length"] = "4", ["Calculate"] = "Вычислить" };
        page = await Submit(url, page, fields("3"));
        // 3 × 4 gives 12, and an empty width leaves Area empty.
        Assert.Contains("<span id=\"Area\">12</span>", page);
        Assert.Contains("<span id=\"Area\"></span>", await Submit(url, page, fields("")));
    }
}
