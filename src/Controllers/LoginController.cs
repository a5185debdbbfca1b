/*
 * Checks posted credentials against salted PBKDF2 hashes and, on a match, stores the user's name
 * in Session["UserName"], which the question and image controllers read. The POST Login action
 * validates the model, calls isValid, then reloads the user to get UserName.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using mvcForumapp.Models;
using mvcForumapp.Controllers;

namespace mvcForumapp.Controllers
{
    public class LoginController : Controller
    {
        /// <summary>
        /// Context shared by the actions and released in Dispose; isValid opens its own separate
        /// context.
        /// </summary>
        newForumDBEntities db =
           new newForumDBEntities();

        [HttpGet]
        public ActionResult Login()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Login(userModel user)
        {
            if (ModelState.IsValid)
            {

                // isValid only proves the email and password pair; the row is fetched again here
                // to read UserName.
                if (isValid(user.Email, user.password))
                {
                    var storedUser = db.tblUsers.FirstOrDefault(u => u.EmailID == user.Email);

                    Session["UserName"] = storedUser.UserName;

                    return RedirectToAction("Index", "Technology");

                }

                else
                {
                    ModelState.AddModelError("", "Login Data is Incorrect");
                }
            }
            return View(user);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                db.Dispose();
            base.Dispose(disposing);
        }

        
    bool isValid(string Email,string password)
    {
        bool isValid = false;
        using (var db = new newForumDBEntities())
        {
           var user= db.tblUsers.FirstOrDefault(u => u.EmailID == Email);

            // An unknown email leaves isValid false without any hashing.
            if (user != null)
            {
                // Password holds, in base64, a 16-byte salt and the 32-byte PBKDF2-SHA256 hash of the password with it
                byte[] stored = Convert.FromBase64String(user.Password);
                // Reusing the first 16 stored bytes as salt with 100000 SHA-256 iterations
                // reproduces the stored 32-byte hash only for the matching password.
                using (var hash = new Rfc2898DeriveBytes(password, stored.Take(16).ToArray(), 100000, HashAlgorithmName.SHA256))
                {
                    if (hash.GetBytes(32).SequenceEqual(stored.Skip(16)))
                    {
                        isValid = true;
                    }
                }
            }
        }
    
    return isValid;
    }
    }
}
