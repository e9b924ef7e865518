// Stand-in for the Windows Workflow Foundation runtime: state machine activities and the exchange
// of events between the host and its workflow instances.
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;

namespace System.Workflow.Activities
{
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute
    {
    }

    /// <summary>
    /// This stub holds only InstanceId. The library's ExternalDataEventArgs also has Identity,
    /// WaitForIdle, WorkItem and WorkHandler, which this stub leaves out.
    /// </summary>
    [Serializable]
    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId)
        {
            InstanceId = instanceId;
        }

        public Guid InstanceId { get; private set; }
    }

    public class StateMachineWorkflowActivity : CompositeActivity
    {
        public string InitialStateName { get; set; }
        public string CompletedStateName { get; set; }
        public ActivityCondition DynamicUpdateCondition { get; set; }
    }

    public class StateActivity : CompositeActivity
    {
    }

    public class EventDrivenActivity : CompositeActivity
    {
    }

    public class SetStateActivity : Activity
    {
        public string TargetStateName { get; set; }
    }

    public class HandleExternalEventActivity : Activity
    {
        public Type InterfaceType { get; set; }
        public string EventName { get; set; }
        public event EventHandler<ExternalDataEventArgs> Invoked;

        internal void OnInvoked(object sender, ExternalDataEventArgs e)
        {
            if (Invoked != null)
                Invoked(sender, e);
        }
    }

    public class ExternalDataExchangeService : WorkflowRuntimeService
    {
        /// <summary>
        /// Queues every event of the service's [ExternalDataExchange] interfaces for the instance
        /// that its arguments name, and makes the service known to the runtime.
        /// </summary>
        public void AddService(object service)
        {
            foreach (Type interfaceType in service.GetType().GetInterfaces())
            {
                if (!interfaceType.IsDefined(typeof(ExternalDataExchangeAttribute), false))
                    continue;
                foreach (EventInfo eventInfo in interfaceType.GetEvents())
                {
                    EventForwarder forwarder = new EventForwarder { Runtime = Runtime, InterfaceType = interfaceType, EventName = eventInfo.Name };
                    eventInfo.AddEventHandler(service, Delegate.CreateDelegate(eventInfo.EventHandlerType, forwarder, typeof(EventForwarder).GetMethod("Forward")));
                }
            }
            Runtime.AddService(service);
        }

        private class EventForwarder
        {
            public WorkflowRuntime Runtime;
            public Type InterfaceType;
            public string EventName;

            public void Forward(object sender, ExternalDataEventArgs e)
            {
                Runtime.GetWorkflow(e.InstanceId).Enqueue(InterfaceType, EventName, sender, e);
            }
        }
    }

    /// <summary>
    /// This stub exposes only CurrentStateName. The library's StateMachineWorkflowInstance also
    /// offers the states, the possible transitions and SetState.
    /// </summary>
    public class StateMachineWorkflowInstance
    {
        private readonly WorkflowInstance _instance;

        public StateMachineWorkflowInstance(WorkflowRuntime runtime, Guid instanceId)
        {
            _instance = runtime.GetWorkflow(instanceId);
        }

        public string CurrentStateName { get { return _instance.CurrentStateName; } }
    }
}
