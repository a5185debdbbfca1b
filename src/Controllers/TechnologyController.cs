/*
 * Lists technologies and a technology's questions through context methods, using one context
 * disposed with the controller.
 */
using System;
using System.Linq;
using System.Web.Mvc;

namespace mvcForumapp.Controllers
{
    public class TechnologyController : Controller
    {
        newForumDBEntities db =
          new newForumDBEntities();

        public ActionResult Index()
        {
            // ToList runs the query before the view renders.
            var TecResult = db.TechResult().ToList();

            return View(TecResult);
        }

        public ActionResult DisplayQuestions()
        {
            // A missing TechID gives 0, since Convert.ToInt32 maps null to zero; non-numeric text
            // throws.
            int TechID = Convert.ToInt32(Request.QueryString["TechID"]);

            var Question = db.QuestionList(TechID).ToList();

            return View(Question);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                db.Dispose();
            base.Dispose(disposing);
        }

    }
}
