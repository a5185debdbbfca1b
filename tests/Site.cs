/*
 * Test helpers. Browser sends requests to the site at localhost:8080 through one HttpClient whose
 * handler keeps cookies and does not follow redirects. Db inserts rows straight into the MySQL
 * database that the site's pages are checked against. Every Db helper goes through Scalar, which
 * opens a fresh connection per statement, binds name/value pairs as parameters and returns a
 * single value. Each added user gets the same known password, stored hashed, so LoggedIn can log
 * in any user Db adds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using MySqlConnector;

namespace mvcForumapp.Tests
{
    // A browser on the site that `bash site.sh test` starts: it keeps its cookies and does not follow redirects.
    class Browser
    {
        /// <summary>
        /// One client per Browser; its cookie container carries the session between requests, and a
        /// new Browser starts without cookies.
        /// </summary>
        readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false })
        {
            BaseAddress = new Uri("http://localhost:8080")
        };

        public static Browser LoggedIn(Db.User user)
        {
            var browser = new Browser();
            // The response is discarded; any cookie it sets stays in this browser's container for
            // later requests.
            browser.Post("/Login/Login", "Email", user.Email, "password", Db.Password);
            return browser;
        }

        /// <summary>
        /// Result blocks until the response arrives, so every call here completes before the test
        /// continues.
        /// </summary>
        public HttpResponseMessage Get(string path) => client.GetAsync(path).Result;

        public string Text(string path) => Text(Get(path));

        public static string Text(HttpResponseMessage response) => response.Content.ReadAsStringAsync().Result;

        public static byte[] Bytes(HttpResponseMessage response) => response.Content.ReadAsByteArrayAsync().Result;

        // fields: name, value, name, value, ...
        public HttpResponseMessage Post(string path, params string[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            // Pairs consecutive fields: Post(p, "Email", "a", "password", "b") sends Email=a and
            // password=b. An odd count throws on the last name.
            for (int i = 0; i < fields.Length; i += 2)
                form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return client.PostAsync(path, new FormUrlEncodedContent(form)).Result;
        }
    }

    // Rows arranged in the site's database; every name is new, so tests do not see each other's rows.
    static class Db
    {
        public const string Password = "secret1";

        public class User
        {
            public string Name;
            public string Email;
        }

        /// <summary>
        /// Appends the first 12 hex digits of a new GUID, so repeated calls with one prefix give
        /// different strings.
        /// </summary>
        public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 12);

        public static User AddUser(byte[] photo)
        {
            var user = new User { Name = Unique("user"), Email = Unique("mail") + "@example.com" };
            // The name fills both UserName and DisplayName. The INSERT returns no row, so the
            // result of Scalar is ignored.
            Scalar("INSERT INTO tblUser (UserName, EmailID, DisplayName, DateJoined, Password, Photo) VALUES (@name, @email, @name, NOW(), @password, @photo)",
                "@name", user.Name, "@email", user.Email, "@password", Hash(Password), "@photo", photo);
            return user;
        }

        // The stored form of a password, as README.md makes it: base64 of a salt and the PBKDF2-SHA256 hash.
        static string Hash(string password)
        {
            // A GUID's 16 bytes serve as a fresh salt, so equal passwords store different strings.
            // 16 salt bytes plus 32 hash bytes make 48 bytes, which is 64 base64 characters.
            var salt = Guid.NewGuid().ToByteArray();
            using (var hash = new Rfc2898DeriveBytes(password, salt, 100000, HashAlgorithmName.SHA256))
                return Convert.ToBase64String(salt.Concat(hash.GetBytes(32)).ToArray());
        }

        public static int AddTechnology() =>
            Convert.ToInt32(Scalar("INSERT INTO tblTechnology (TechName, TechDesc) VALUES (@name, 'a technology'); SELECT LAST_INSERT_ID()", "@name", Unique("tech")));

        public static int AddQuestion(int techID, string title, string userName, DateTime posted) =>
            Convert.ToInt32(Scalar("INSERT INTO tblQuestion (TechID, QuestionTitle, QuestionDesc, DatePosted, UserName, viewCount, ReplyCount) VALUES (@tech, @title, 'a question', @posted, @user, 0, 0); SELECT LAST_INSERT_ID()",
                "@tech", techID, "@title", title, "@posted", posted, "@user", userName));

        public static void AddReply(int questionID, string userName, DateTime date) =>
            Scalar("INSERT INTO tblReply (QuestionID, date, UserName, ReplyMsg) VALUES (@question, @date, @user, 'a reply')",
                "@question", questionID, "@date", date, "@user", userName);

        // parameters: name, value, name, value, ...
        public static object Scalar(string sql, params object[] parameters)
        {
            using (var connection = new MySqlConnection("Server=localhost;Database=newForumDB;User ID=newforum;Password=newforum"))
            using (var command = new MySqlCommand(sql, connection))
            {
                // Pairs consecutive arguments the same way Browser.Post pairs form fields; values
                // keep their own types when bound.
                for (int i = 0; i < parameters.Length; i += 2)
                    command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                connection.Open();
                // Returns the first column of the first row produced. After INSERT plus SELECT
                // that is the SELECT's value, and a bare INSERT returns no row.
                return command.ExecuteScalar();
            }
        }
    }
}
