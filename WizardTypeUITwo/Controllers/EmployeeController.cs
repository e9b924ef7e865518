/*
 * Drives a multi-step employee form whose page order comes from a workflow kept in session state.
 * Before each action the Employee carried in TempData is restored and updated from the request.
 * After the result runs, it and the current page name go back into TempData, so each request hands
 * them on to the next. Process picks the page: next advances the workflow, back moves it back, and
 * anything else re-renders the current page, whose name is also the view name.
 */
using System;
using System.Web.Mvc;
using System.Workflow.Activities;
using WizardTypeUITwo.Models;
using System.Configuration;

namespace WizardTypeUITwo.Controllers
{
    public class EmployeeController : Controller
    {
        public Employee employeeObj;
        /// <summary>
        /// Default view name, used until TempData carries a page from an earlier request.
        /// </summary>
        private string page = ConfigurationSettings.AppSettings["FirstStepName"];
        private string selectedWrkflw = ConfigurationSettings.AppSettings["WorkflowType"];
        private WorkflowUtil wrkFlw = null;

        public ActionResult Process(string nextButton,string backButton)
        {
            //Create the workflow utility once for each user's session
            wrkFlw = (WorkflowUtil)Session["WorkflowUtil"];
            if (wrkFlw == null && selectedWrkflw!="")
            {
                wrkFlw = new WorkflowUtil(selectedWrkflw);
                Session["WorkflowUtil"] = wrkFlw;
            }
            // Advancing needs every posted field to be valid; invalid input falls through and the
            // same page is shown again with its errors.
            if (nextButton != null && ModelState.IsValid)
                {
                    page = wrkFlw.MoveNext();
                    return View(page, employeeObj);
                }

            else
                {
                    if (backButton != null)
                    {
                        // Errors from the page being left are dropped so the previous page renders
                        // without them; going back needs no valid input.
                        ModelState.Clear();
                        page = wrkFlw.MovePrev();
                        return View(page, employeeObj);
                    }
                    else
                        return View(page, employeeObj);
                }
            
        }


        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            employeeObj = (Employee)TempData["Employee"];
            if (employeeObj == null)
                employeeObj = new Employee();
            TryUpdateModel(employeeObj);
            // Every property is validated, but only the fields that the request posted (those
            // with a value) keep their errors.
            foreach (ModelState field in ModelState.Values)
                if (field.Value == null)
                    field.Errors.Clear();

            if (TempData["CurrentPage"] != null)
                page = TempData["CurrentPage"].ToString();
        }

        protected override void OnResultExecuted(ResultExecutedContext filterContext)
        {
            TempData["Employee"] = employeeObj;
            TempData["CurrentPage"] = page;
        }



        public ActionResult Index()
        {
            return View();
        }
    }
}
