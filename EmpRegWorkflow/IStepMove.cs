/*
 * Declares the two events a host raises to move a workflow state machine one step forward or back.
 */
using System;
using System.Workflow.Activities;

namespace EmpRegWorkflow
{
    [ExternalDataExchange()]
    public interface IStepMove
    {
        event EventHandler<StepMoveEventArgs> NextStep;
        event EventHandler<StepMoveEventArgs> PreviousStep;
    }
}
