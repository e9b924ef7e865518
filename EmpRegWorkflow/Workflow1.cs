/*
 * State machine starting in Step1, where NextStep goes from Step1 to Step2 to Final and
 * PreviousStep goes back. PreviousStep in Step1 and NextStep in Final run the empty handlers
 * without changing state.
 */
using System.ComponentModel.Design;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.Activities;

namespace EmpRegWorkflow
{
    public sealed partial class Workflow1 : StateMachineWorkflowActivity
    {
        public Workflow1()
        {
            InitializeComponent();
        }

        private void handleExternalEventActivity3_Invoked(object sender, ExternalDataEventArgs e)
        {

        }

        private void handleExternalEventActivity2_Invoked(object sender, ExternalDataEventArgs e)
        {

        }
    }
}
