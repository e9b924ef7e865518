/*
 * Tracks one user's position in a state-machine workflow and turns it into a page name. The
 * constructor starts an instance on a runtime shared by all WorkflowUtil objects. MoveNext and
 * MovePrev raise an event for that instance through StepMoveService, run it on the calling thread
 * with the manual scheduler, then read the name of the state it settled in. Dispose stops the
 * shared runtime.
 */
using System;
using System.Web;
using System.Workflow.Runtime.Hosting;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using EmpRegWorkflow;

namespace WizardTypeUITwo.Models
{
    /// <summary>
    /// One runtime is held in a static and shared by the whole application; each WorkflowUtil has
    /// a workflow instance of its own, and so its own wizard position.
    /// </summary>
    public class WorkflowUtil : IDisposable
    {
        /// <summary>
        /// Created by the first constructor that finds it null and cleared by Dispose; creation
        /// happens under _runtimeLock.
        /// </summary>
        private static WorkflowRuntime _wfRuntime = null;
        private static readonly object _runtimeLock = new object();
        /// <summary>
        /// Last state name returned by MoveNext or MovePrev.
        /// </summary>
        private string _currentPage;
        private Guid _instanceId;

        public WorkflowUtil(string WorkflowType)
        {
            // The runtime is created only when none exists yet; every construction starts a
            // workflow instance of the type passed in.
            lock (_runtimeLock)
            {
                if (_wfRuntime == null)
                {
                    _wfRuntime = new WorkflowRuntime("WorkflowRuntime");
                    _wfRuntime.StartRuntime();
                }
                StartWorkflow(WorkflowType);
            }

        }

        public string MoveNext()
        {
            StepMoveService service = _wfRuntime.GetService<StepMoveService>();
            ManualWorkflowSchedulerService manualSchedulerService = _wfRuntime.GetService<ManualWorkflowSchedulerService>();
            // Raising the event only queues it; RunWorkflow below executes the instance so the
            // transition completes before the state is read.
            service.RaiseNextStepEvent(_instanceId);
            manualSchedulerService.RunWorkflow(_instanceId);
            _currentPage = GetCurrentState(_instanceId);
            return _currentPage;
        }

        public string MovePrev()
        {

            StepMoveService service = _wfRuntime.GetService<StepMoveService>();
            ManualWorkflowSchedulerService manualSchedulerService = _wfRuntime.GetService<ManualWorkflowSchedulerService>();
            service.RaisePreviousStepEvent(_instanceId);
            manualSchedulerService.RunWorkflow(_instanceId);
            _currentPage = GetCurrentState(_instanceId);
            return _currentPage;
        }

        private void StartWorkflow(string WorkflowType)
        {
            ManualWorkflowSchedulerService manualSchedulerService = _wfRuntime.GetService<ManualWorkflowSchedulerService>();
            ExternalDataExchangeService exchangeService = _wfRuntime.GetService<ExternalDataExchangeService>();
            StepMoveService service = _wfRuntime.GetService<StepMoveService>();
            // Because the runtime is shared, the service registered when the first instance
            // started is reused rather than added again.
            if (service == null)
            {
                service = new StepMoveService();
                exchangeService.AddService(service);
            }
            // Subscribed again for each started instance; the handler does nothing.
            _wfRuntime.WorkflowCompleted += new EventHandler<WorkflowCompletedEventArgs>(wfRuntime_WorkflowCompleted);

            WorkflowInstance workflowInstance=null;
            // Unknown names fall back to Workflow3: "Workflow1" gives Workflow1, while "" or
            // "Other" both give Workflow3.
            switch (WorkflowType) {
                case "Workflow1":
                    workflowInstance = _wfRuntime.CreateWorkflow(typeof(Workflow1));
                    break;
                case "Workflow2":
                    workflowInstance = _wfRuntime.CreateWorkflow(typeof(Workflow2));
                    break;
                case "Workflow3":
                    workflowInstance = _wfRuntime.CreateWorkflow(typeof(Workflow3));
                    break;
                default:
                    workflowInstance = _wfRuntime.CreateWorkflow(typeof(Workflow3));
                    break;
                            }
            
            workflowInstance.Start();

            // Under the manual scheduler, Start only schedules the instance; running it here
            // brings it to its first waiting state.
            manualSchedulerService.RunWorkflow(workflowInstance.InstanceId);
            _instanceId = workflowInstance.InstanceId;
        }

        private string GetCurrentState(Guid instanceId)
        {
            // The wrapper reads the state the instance is in now; the controller uses that name as
            // the view name.
            StateMachineWorkflowInstance workflowInstance = new StateMachineWorkflowInstance(_wfRuntime, instanceId);
            return workflowInstance.CurrentStateName;
        }
        private void wfRuntime_WorkflowCompleted(object sender, EventArgs args)
        {
            //Do Nothing
        }

        public void Dispose()
        {
            // Clearing the static lets the next constructor build and start a new runtime.
            _wfRuntime.StopRuntime();
            _wfRuntime = null;
            GC.SuppressFinalize(this);
        }
    }
}
