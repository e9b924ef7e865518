using System.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;

namespace EmpRegWorkflow
{
    public sealed partial class Workflow2 : StateMachineWorkflowActivity
    {
        public Workflow2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on NextStep in Final. The flow is Step1, Step3, Final; Final never completes and
        /// stays there.
        /// </summary>
        private void handleExternalEventActivity2_Invoked(object sender, ExternalDataEventArgs e)
        {
        }
    }
}
