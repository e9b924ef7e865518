/*
 * State machine starting in Step1, where NextStep walks Step1, Step3, Final and PreviousStep walks
 * back. The empty handler runs on NextStep in Final, which changes no state.
 */
using System.ComponentModel.Design;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.Activities;

namespace EmpRegWorkflow
{
    public sealed partial class Workflow2 : StateMachineWorkflowActivity
    {
        public Workflow2()
        {
            InitializeComponent();
        }

        private void handleExternalEventActivity2_Invoked(object sender, ExternalDataEventArgs e)
        {
        }
    }
}
