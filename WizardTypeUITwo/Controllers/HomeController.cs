/*
 * The site's index goes straight to the employee wizard's Process action; About renders its own
 * view.
 */
using System;
using System.Web.Mvc;

namespace WizardTypeUITwo.Controllers
{
    [HandleError]
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return RedirectToAction("Process", "Employee");
         }

        public ActionResult About()
        {
            return View();
        }
    }
}
