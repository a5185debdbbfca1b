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
          
            string user = Session["UserName"] as string;
            byte[] photo_back_array =null;
            var img = from p in db.tblUsers
                      where p.UserName == user
                      select p.Photo;
            photo_back_array = img.FirstOrDefault();
            if (photo_back_array == null)
                return HttpNotFound();
                
        return File(photo_back_array, "image/jpeg");

         }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                db.Dispose();
            base.Dispose(disposing);
        }
    }
}
