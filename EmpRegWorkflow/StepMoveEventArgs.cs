/*
 * Event data for a step move, carrying only the target workflow instance's Guid through its base
 * class.
 */
using System;
using System.Workflow.Activities;

namespace EmpRegWorkflow
{
    [Serializable]
    public class StepMoveEventArgs : ExternalDataEventArgs
    {
        public StepMoveEventArgs(Guid instanceId)
            : base(instanceId)
        {
        }
    }
}
