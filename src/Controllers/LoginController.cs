using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using mvcForumapp.Models;
using mvcForumapp.Controllers;

namespace mvcForumapp.Controllers
{
    public class LoginController : Controller
    {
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

                if (isValid(user.Email, user.password))
                {
                    var users = db.tblUsers.FirstOrDefault(u => u.EmailID == user.Email);

                    Session["UserName"] = users.UserName;

                    return RedirectToAction("Index", "Technology");

                }

                else
                {
                    ModelState.AddModelError("", "Login Data is Incorrect");
                }
            }
            return View(user);
        }

        
    bool isValid(string Email,string password)
    {
        bool isValid = false;
        using (var db = new newForumDBEntities())
        {
           var user= db.tblUsers.FirstOrDefault(u => u.EmailID == Email);

            if (user != null)
            {
                if (user.Password == password)
                {
                    isValid = true;
                }
            }
        }
    
    return isValid;
    }
    }
}
