namespace EmpRegWorkflow
{
    partial class Workflow3
    {
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.setStateActivity3 = new System.Workflow.Activities.SetStateActivity();
            this.handleExternalEventActivity8 = new System.Workflow.Activities.HandleExternalEventActivity();
            this.handleExternalEventActivity7 = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setStateActivity7 = new System.Workflow.Activities.SetStateActivity();
            this.handleExternalEventActivity5 = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setStateActivity4 = new System.Workflow.Activities.SetStateActivity();
            this.handleExternalEventActivity6 = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setStateActivity6 = new System.Workflow.Activities.SetStateActivity();
            this.handleExternalEventActivity4 = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setStateActivity1 = new System.Workflow.Activities.SetStateActivity();
            this.handleExternalEventActivity2 = new System.Workflow.Activities.HandleExternalEventActivity();
            this.handleExternalEventActivity3 = new System.Workflow.Activities.HandleExternalEventActivity();
            this.setStateActivity2 = new System.Workflow.Activities.SetStateActivity();
            this.handleExternalEventActivity1 = new System.Workflow.Activities.HandleExternalEventActivity();
            this.event4Prev = new System.Workflow.Activities.EventDrivenActivity();
            this.event4Next = new System.Workflow.Activities.EventDrivenActivity();
            this.event3Prev = new System.Workflow.Activities.EventDrivenActivity();
            this.event3Next = new System.Workflow.Activities.EventDrivenActivity();
            this.event2Prev = new System.Workflow.Activities.EventDrivenActivity();
            this.event2Next = new System.Workflow.Activities.EventDrivenActivity();
            this.event1Prev = new System.Workflow.Activities.EventDrivenActivity();
            this.event1Next = new System.Workflow.Activities.EventDrivenActivity();
            this.Final = new System.Workflow.Activities.StateActivity();
            this.Step2 = new System.Workflow.Activities.StateActivity();
            this.Step3 = new System.Workflow.Activities.StateActivity();
            this.Step1 = new System.Workflow.Activities.StateActivity();
            // 
            // setStateActivity3
            // 
            this.setStateActivity3.Name = "setStateActivity3";
            this.setStateActivity3.TargetStateName = "Step3";
            // 
            // handleExternalEventActivity8
            // 
            this.handleExternalEventActivity8.EventName = "PreviousStep";
            this.handleExternalEventActivity8.InterfaceType = typeof(EmpRegWorkflow.IStepMove);
            this.handleExternalEventActivity8.Name = "handleExternalEventActivity8";
            // 
            // handleExternalEventActivity7
            // 
            this.handleExternalEventActivity7.EventName = "NextStep";
            this.handleExternalEventActivity7.InterfaceType = typeof(EmpRegWorkflow.IStepMove);
            this.handleExternalEventActivity7.Name = "handleExternalEventActivity7";
            this.handleExternalEventActivity7.Invoked += new System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs>(this.handleExternalEventActivity2_Invoked);
            // 
            // setStateActivity7
            // 
            this.setStateActivity7.Name = "setStateActivity7";
            this.setStateActivity7.TargetStateName = "Step1";
            // 
            // handleExternalEventActivity5
            // 
            this.handleExternalEventActivity5.EventName = "PreviousStep";
            this.handleExternalEventActivity5.InterfaceType = typeof(EmpRegWorkflow.IStepMove);
            this.handleExternalEventActivity5.Name = "handleExternalEventActivity5";
            // 
            // setStateActivity4
            // 
            this.setStateActivity4.Name = "setStateActivity4";
            this.setStateActivity4.TargetStateName = "Step3";
            // 
            // handleExternalEventActivity6
            // 
            this.handleExternalEventActivity6.EventName = "NextStep";
            this.handleExternalEventActivity6.InterfaceType = typeof(EmpRegWorkflow.IStepMove);
            this.handleExternalEventActivity6.Name = "handleExternalEventActivity6";
            // 
            // setStateActivity6
            // 
            this.setStateActivity6.Name = "setStateActivity6";
            this.setStateActivity6.TargetStateName = "Step2";
            // 
            // handleExternalEventActivity4
            // 
            this.handleExternalEventActivity4.EventName = "PreviousStep";
            this.handleExternalEventActivity4.InterfaceType = typeof(EmpRegWorkflow.IStepMove);
            this.handleExternalEventActivity4.Name = "handleExternalEventActivity4";
            // 
            // setStateActivity1
            // 
            this.setStateActivity1.Name = "setStateActivity1";
            this.setStateActivity1.TargetStateName = "Final";
            // 
            // handleExternalEventActivity2
            // 
            this.handleExternalEventActivity2.EventName = "NextStep";
            this.handleExternalEventActivity2.InterfaceType = typeof(EmpRegWorkflow.IStepMove);
            this.handleExternalEventActivity2.Name = "handleExternalEventActivity2";
            this.handleExternalEventActivity2.Invoked += new System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs>(this.handleExternalEventActivity2_Invoked);
            // 
            // handleExternalEventActivity3
            // 
            this.handleExternalEventActivity3.EventName = "PreviousStep";
            this.handleExternalEventActivity3.InterfaceType = typeof(EmpRegWorkflow.IStepMove);
            this.handleExternalEventActivity3.Name = "handleExternalEventActivity3";
            // 
            // setStateActivity2
            // 
            this.setStateActivity2.Name = "setStateActivity2";
            this.setStateActivity2.TargetStateName = "Step2";
            // 
            // handleExternalEventActivity1
            // 
            this.handleExternalEventActivity1.EventName = "NextStep";
            this.handleExternalEventActivity1.InterfaceType = typeof(EmpRegWorkflow.IStepMove);
            this.handleExternalEventActivity1.Name = "handleExternalEventActivity1";
            // 
            // event4Prev
            // 
            this.event4Prev.Activities.Add(this.handleExternalEventActivity8);
            this.event4Prev.Activities.Add(this.setStateActivity3);
            this.event4Prev.Name = "event4Prev";
            // 
            // event4Next
            // 
            this.event4Next.Activities.Add(this.handleExternalEventActivity7);
            this.event4Next.Name = "event4Next";
            // 
            // event3Prev
            // 
            this.event3Prev.Activities.Add(this.handleExternalEventActivity5);
            this.event3Prev.Activities.Add(this.setStateActivity7);
            this.event3Prev.Name = "event3Prev";
            // 
            // event3Next
            // 
            this.event3Next.Activities.Add(this.handleExternalEventActivity6);
            this.event3Next.Activities.Add(this.setStateActivity4);
            this.event3Next.Name = "event3Next";
            // 
            // event2Prev
            // 
            this.event2Prev.Activities.Add(this.handleExternalEventActivity4);
            this.event2Prev.Activities.Add(this.setStateActivity6);
            this.event2Prev.Name = "event2Prev";
            // 
            // event2Next
            // 
            this.event2Next.Activities.Add(this.handleExternalEventActivity2);
            this.event2Next.Activities.Add(this.setStateActivity1);
            this.event2Next.Name = "event2Next";
            // 
            // event1Prev
            // 
            this.event1Prev.Activities.Add(this.handleExternalEventActivity3);
            this.event1Prev.Name = "event1Prev";
            // 
            // event1Next
            // 
            this.event1Next.Activities.Add(this.handleExternalEventActivity1);
            this.event1Next.Activities.Add(this.setStateActivity2);
            this.event1Next.Name = "event1Next";
            // 
            // Final
            // 
            this.Final.Activities.Add(this.event4Next);
            this.Final.Activities.Add(this.event4Prev);
            this.Final.Name = "Final";
            // 
            // Step2
            // 
            this.Step2.Activities.Add(this.event3Next);
            this.Step2.Activities.Add(this.event3Prev);
            this.Step2.Name = "Step2";
            // 
            // Step3
            // 
            this.Step3.Activities.Add(this.event2Next);
            this.Step3.Activities.Add(this.event2Prev);
            this.Step3.Name = "Step3";
            // 
            // Step1
            // 
            this.Step1.Activities.Add(this.event1Next);
            this.Step1.Activities.Add(this.event1Prev);
            this.Step1.Name = "Step1";
            // 
            // Workflow3
            // 
            this.Activities.Add(this.Step1);
            this.Activities.Add(this.Step3);
            this.Activities.Add(this.Step2);
            this.Activities.Add(this.Final);
            this.CompletedStateName = null;
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "Step1";
            this.Name = "Workflow3";
            this.CanModifyActivities = false;
        }

        private System.Workflow.Activities.EventDrivenActivity event3Prev;
        private System.Workflow.Activities.EventDrivenActivity event3Next;
        private System.Workflow.Activities.EventDrivenActivity event2Prev;
        private System.Workflow.Activities.EventDrivenActivity event2Next;
        private System.Workflow.Activities.EventDrivenActivity event1Prev;
        private System.Workflow.Activities.StateActivity Step2;
        private System.Workflow.Activities.StateActivity Step3;
        private System.Workflow.Activities.EventDrivenActivity event1Next;
        private System.Workflow.Activities.HandleExternalEventActivity handleExternalEventActivity1;
        private System.Workflow.Activities.HandleExternalEventActivity handleExternalEventActivity2;
        private System.Workflow.Activities.HandleExternalEventActivity handleExternalEventActivity5;
        private System.Workflow.Activities.HandleExternalEventActivity handleExternalEventActivity6;
        private System.Workflow.Activities.HandleExternalEventActivity handleExternalEventActivity4;
        private System.Workflow.Activities.HandleExternalEventActivity handleExternalEventActivity3;
        private System.Workflow.Activities.SetStateActivity setStateActivity4;
        private System.Workflow.Activities.SetStateActivity setStateActivity7;
        private System.Workflow.Activities.SetStateActivity setStateActivity6;
        private System.Workflow.Activities.SetStateActivity setStateActivity2;
        private System.Workflow.Activities.HandleExternalEventActivity handleExternalEventActivity8;
        private System.Workflow.Activities.HandleExternalEventActivity handleExternalEventActivity7;
        private System.Workflow.Activities.EventDrivenActivity event4Prev;
        private System.Workflow.Activities.EventDrivenActivity event4Next;
        private System.Workflow.Activities.StateActivity Final;
        private System.Workflow.Activities.SetStateActivity setStateActivity3;
        private System.Workflow.Activities.SetStateActivity setStateActivity1;
        private System.Workflow.Activities.StateActivity Step1;
    }
}
