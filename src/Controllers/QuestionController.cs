/*
 * Saves a new question for a technology and returns to that technology's question list; posting
 * needs a logged-in session and a TechID in the query string.
 */
using System;
using System.Web;
using System.Web.Mvc;
using mvcForumapp.Models;

namespace mvcForumapp.Controllers
{
    public class QuestionController : Controller
    {
        [HttpGet]
        public ActionResult PostQuestion()
        {
            int TechID = Convert.ToInt32(Request.QueryString["TechID"]);

            return View();
        }

        [HttpPost]
        public ActionResult PostQuestion(Questions question)
        {
            int TechID = 0;
            // Adding the error before the IsValid check keeps a signed-out user from reaching the
            // Session read below.
            if (Session["UserName"] == null)
                ModelState.AddModelError("", "Log in to post a question");
            if(ModelState.IsValid)
            {
                TechID = Convert.ToInt32(Request.QueryString["TechID"].ToString());

                using (var db = new newForumDBEntities())
                {
                    var qn = db.tblQuestions.CreateObject();

                    qn.TechID = TechID;
                    qn.QuestionTitle = question.TopicTitle;
                    qn.QuestionDesc = question.TopicContent;
                    qn.DatePosted = DateTime.Now;
                    qn.UserName = Session["UserName"].ToString();
                    // New questions start with zero views and zero replies.
                    qn.viewCount = 0;
                    qn.ReplyCount = 0;
                    db.tblQuestions.AddObject(qn);
                    
                    db.SaveChanges();

                    // TechID is not a segment of the default route, so it is appended as ?TechID=,
                    // which DisplayQuestions reads from the query string.
                    return RedirectToAction("DisplayQuestions", "Technology", new { TechID = TechID });

                }
            }
            else
                return View(question);
        }

    }
}
