/*
 * Four-state machine starting in Step1, where NextStep walks Step1, Step2, Step3, Final and
 * PreviousStep walks back. The empty handler runs on NextStep in both Step3 and Final.
 */
using System.ComponentModel.Design;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.Activities;

namespace EmpRegWorkflow
{
    public sealed partial class Workflow3 : StateMachineWorkflowActivity
    {
        public Workflow3()
        {
            InitializeComponent();
        }
        
        private void handleExternalEventActivity2_Invoked(object sender, ExternalDataEventArgs e)
        {            
        }        
    }
}
