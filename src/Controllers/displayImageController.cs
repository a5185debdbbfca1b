/*
 * Serves the logged-in user's stored photo as a JPEG, looking the user up by the name Login put in
 * session.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Web.Mvc;

namespace mvcForumapp.Controllers
{
    public class displayImageController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        newForumDBEntities db =
            new newForumDBEntities();

        [HttpGet]
        public ActionResult ShowImage()
        {
          
            // The as cast yields null when no one is logged in, instead of throwing.
            string user = Session["UserName"] as string;
            byte[] photo =null;
            var img = from p in db.tblUsers
                      where p.UserName == user
                      select p.Photo;
            photo = img.FirstOrDefault();
            // Null covers both no matching user and a user with no photo; either gives a 404.
            if (photo == null)
                return HttpNotFound();
                
        return File(photo, "image/jpeg");

         }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                db.Dispose();
            base.Dispose(disposing);
        }
    }
}
