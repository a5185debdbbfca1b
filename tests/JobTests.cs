/*
 * Runs end-to-end checks of the forum site. Each test inserts its own rows through Db, drives a
 * Browser against the running site, and then checks status codes, redirect targets, HTML fragments
 * and database counts. A Browser keeps its cookies, so a login post made early in a test carries
 * its session into the later requests of that browser. Row cuts a page down to one table row, so a
 * check on a count or a name applies to one technology or question only.
 */
using System;
using System.Net;
using Xunit;

namespace mvcForumapp.Tests
{
    // One test a job of the site, driven over HTTP as a browser would.
    public class JobTests
    {
        [Fact]
        public void LogIn()
        {
            // A distinct byte array, so the image served after login can be matched byte for byte
            // against this user's row.
            var photo = new byte[] { 0xFF, 0xD8, 0x01, 0xFF, 0xD9 };
            var user = Db.AddUser(photo);
            var browser = new Browser();

            // A wrong password and an empty Email each come back as a page with an error message
            // rather than a redirect.
            Assert.Contains("Login Data is Incorrect", Browser.Text(browser.Post("/Login/Login", "Email", user.Email, "password", "wrong-password")));
            Assert.Contains("The Email field is required.", Browser.Text(browser.Post("/Login/Login", "Email", "", "password", Db.Password)));

            var right = browser.Post("/Login/Login", "Email", user.Email, "password", Db.Password);
            // A successful login answers 302 Found. Browser does not follow redirects, so the
            // Location header stays visible here.
            Assert.Equal(HttpStatusCode.Found, right.StatusCode);
            Assert.Equal("/", right.Headers.Location.OriginalString); // /Technology/Index, the default route
            // the session now holds the user: ShowImage reads Session["UserName"]
            Assert.Equal(photo, Browser.Bytes(browser.Get("/displayImage/ShowImage")));
        }

        [Fact]
        public void TechnologiesShowPostsAndLatestQuestion()
        {
            var user = Db.AddUser(null);
            int tech = Db.AddTechnology(), empty = Db.AddTechnology();
            // Two questions on different days check that only the newer one is reported as latest.
            // The second technology gets no questions, so its count cell must read 0.
            Db.AddQuestion(tech, "Older question", user.Name, DateTime.Now.AddDays(-2));
            Db.AddQuestion(tech, "Newer question", user.Name, DateTime.Now.AddDays(-1));

            string page = new Browser().Text("/");
            // The quote after the ID keeps TechID=12 from matching the row of TechID=123.
            string row = Row(page, "TechID=" + tech + "\"");
            Assert.Contains("<td>2</td>", row);
            Assert.Contains("Newer question by " + user.Name, row);
            Assert.DoesNotContain("Older question", row);
            Assert.Contains("<td>0</td>", Row(page, "TechID=" + empty + "\""));
        }

        [Fact]
        public void QuestionsOfATechnology()
        {
            var asker = Db.AddUser(null);
            int tech = Db.AddTechnology(), other = Db.AddTechnology();
            string first = Db.Unique("First "), second = Db.Unique("Second "), elsewhere = Db.Unique("Elsewhere ");
            int firstID = Db.AddQuestion(tech, first, asker.Name, DateTime.Now.AddDays(-2));
            Db.AddQuestion(tech, second, asker.Name, DateTime.Now.AddDays(-1));
            Db.AddQuestion(other, elsewhere, asker.Name, DateTime.Now);
            // Two replies to the first question, four hours apart. The row must name only the
            // later replier.
            Db.AddReply(firstID, "early-replier", DateTime.Now.AddHours(-5));
            Db.AddReply(firstID, "late-replier", DateTime.Now.AddHours(-1));

            string page = new Browser().Text("/Technology/DisplayQuestions?TechID=" + tech);
            Assert.Contains("<td>" + asker.Name + "</td>", Row(page, second));
            string firstRow = Row(page, first);
            Assert.Contains("<td>" + asker.Name + "</td>", firstRow);
            Assert.Contains("late-replier", firstRow);
            Assert.DoesNotContain("early-replier", firstRow);
            // A question of the other technology must not appear anywhere on this page.
            Assert.DoesNotContain(elsewhere, page);
            Assert.Contains("href=\"/Question/PostQuestion?TechID=" + tech + "\"", page);
        }

        [Fact]
        public void PostAQuestion()
        {
            var user = Db.AddUser(null);
            int tech = Db.AddTechnology();
            var browser = Browser.LoggedIn(user);
            string title = Db.Unique("Posted "), content = new string('c', 60), form = "/Question/PostQuestion?TechID=" + tech;
            // The form's action keeps the TechID query, so the post goes back to the same
            // technology.
            Assert.Contains("action=\"" + form + "\"", browser.Text(form));

            // Content of nine characters fails the 50-to-100 length rule. The 60-character content
            // used later passes it.
            var tooShort = browser.Post(form, "TopicTitle", title, "TopicContent", "too short");
            Assert.Contains("Length should be between 50 and 100", Browser.Text(tooShort));

            // without a login the form comes back with the question in it, and nothing is posted
            string loggedOut = Browser.Text(new Browser().Post(form, "TopicTitle", title, "TopicContent", content));
            Assert.Contains("Log in to post a question", loggedOut);
            Assert.Contains(content, loggedOut);
            // The count is filtered by the unique title, so 0 shows the logged-out post stored
            // nothing. COUNT(*) comes back as a long, hence 0L.
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM tblQuestion WHERE QuestionTitle = @title", "@title", title));

            var posted = browser.Post(form, "TopicTitle", title, "TopicContent", content);
            // A successful post redirects to the question list of the same technology, and that
            // list shows the new title.
            Assert.Equal("/Technology/DisplayQuestions?TechID=" + tech, posted.Headers.Location.OriginalString);
            Assert.Contains(title, browser.Text(posted.Headers.Location.OriginalString));
            // Exactly one row matches every posted field together with the poster's name and zero
            // view and reply counts.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM tblQuestion WHERE TechID = @tech AND QuestionTitle = @title AND QuestionDesc = @content"
                + " AND UserName = @user AND viewCount = 0 AND ReplyCount = 0", "@tech", tech, "@title", title, "@content", content, "@user", user.Name));
        }

        [Fact]
        public void Photo()
        {
            var photo = new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 0x00, 0x10, 0xFF, 0xD9 };
            var browser = Browser.LoggedIn(Db.AddUser(photo));

            var image = browser.Get("/displayImage/ShowImage");
            // The image response is labelled as JPEG, and its body must equal the stored photo
            // exactly.
            Assert.Equal("image/jpeg", image.Content.Headers.ContentType.MediaType);
            Assert.Equal(photo, Browser.Bytes(image));
            Assert.Contains("<img src=\"/displayImage/ShowImage\"", browser.Text("/displayImage/Index"));
        }

        // The table row of the page that holds text.
        static string Row(string page, string text)
        {
            // Finds text, then takes the nearest <tr> before it and the first </tr> after it. The
            // result begins at <tr> and stops just before </tr>.
            int at = page.IndexOf(text, StringComparison.Ordinal);
            Assert.True(at >= 0, "no row holds " + text);
            int start = page.LastIndexOf("<tr>", at, StringComparison.Ordinal);
            return page.Substring(start, page.IndexOf("</tr>", at, StringComparison.Ordinal) - start);
        }
    }
}
