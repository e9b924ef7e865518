/*
 * Lets the host push one workflow instance to its next or previous step; each Raise method fires
 * its event only when a handler is attached and otherwise does nothing.
 */
using System;
using System.Workflow.Activities;

namespace EmpRegWorkflow
{
    public class StepMoveService : IStepMove
    {
        public event EventHandler<StepMoveEventArgs> NextStep;
        public event EventHandler<StepMoveEventArgs> PreviousStep;

        public void RaiseNextStepEvent(Guid instanceId)
        {
            if (this.NextStep != null)
            {
                // The sender is null, so the instance Guid in the event data identifies which
                // workflow gets the move.
                NextStep(null, new StepMoveEventArgs(instanceId));
            }
        }
        public void RaisePreviousStepEvent(Guid instanceId)
        {
            if (this.PreviousStep != null)
            {
                PreviousStep(null, new StepMoveEventArgs(instanceId));
            }
        }
    }
}
