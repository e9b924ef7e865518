// Stand-in for the Windows Workflow Foundation runtime: the runtime, its instances and services,
// run by the manual scheduler on the calling thread; requests of several users may share it.
using System.Collections.Generic;
using System.Configuration;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Configuration;
using System.Workflow.Runtime.Hosting;

namespace System.Workflow.Runtime
{
    public class WorkflowRuntime
    {
        private readonly List<object> _services = new List<object>();
        private readonly Dictionary<Guid, WorkflowInstance> _instances = new Dictionary<Guid, WorkflowInstance>();

        /// <summary>
        /// Creates the services that the named section of the program's configuration lists.
        /// </summary>
        public WorkflowRuntime(string configSectionName)
        {
            WorkflowRuntimeSection section = (WorkflowRuntimeSection)ConfigurationManager.GetSection(configSectionName);
            foreach (WorkflowRuntimeServiceElement element in section.Services)
                AddService(Activator.CreateInstance(Type.GetType(element.Type, true)));
        }

        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        internal void AddService(object service)
        {
            WorkflowRuntimeService runtimeService = service as WorkflowRuntimeService;
            if (runtimeService != null)
                runtimeService.Runtime = this;
            _services.Add(service);
        }

        public T GetService<T>()
        {
            foreach (object service in _services)
                if (service is T)
                    return (T)service;
            return default(T);
        }

        /// <summary>
        /// The services here need nothing started.
        /// </summary>
        public void StartRuntime()
        {
        }

        /// <summary>
        /// Unloads every instance.
        /// </summary>
        public void StopRuntime()
        {
            lock (_instances)
                _instances.Clear();
        }

        public WorkflowInstance CreateWorkflow(Type workflowType)
        {
            // The cast lets only state machine workflows through here, so any other activity type
            // throws InvalidCastException. The library's CreateWorkflow takes any Activity type.
            WorkflowInstance instance = new WorkflowInstance(this, (StateMachineWorkflowActivity)Activator.CreateInstance(workflowType));
            lock (_instances)
                _instances.Add(instance.InstanceId, instance);
            return instance;
        }

        internal WorkflowInstance GetWorkflow(Guid instanceId)
        {
            lock (_instances)
                return _instances[instanceId];
        }

        internal void OnCompleted()
        {
            if (WorkflowCompleted != null)
                WorkflowCompleted(this, new WorkflowCompletedEventArgs());
        }
    }

    public class WorkflowCompletedEventArgs : EventArgs
    {
    }

    public class WorkflowInstance
    {
        private readonly WorkflowRuntime _runtime;
        private readonly StateMachineWorkflowActivity _workflow;
        private readonly Queue<Action> _events = new Queue<Action>();
        private bool _started;

        internal WorkflowInstance(WorkflowRuntime runtime, StateMachineWorkflowActivity workflow)
        {
            _runtime = runtime;
            _workflow = workflow;
            InstanceId = Guid.NewGuid();
        }

        public Guid InstanceId { get; private set; }
        internal string CurrentStateName { get; private set; }

        public void Start()
        {
            _started = true;
        }

        internal void Enqueue(Type interfaceType, string eventName, object sender, ExternalDataEventArgs e)
        {
            _events.Enqueue(() => Deliver(interfaceType, eventName, sender, e));
        }

        /// <summary>
        /// Enters the initial state on the first run, then delivers each queued event.
        /// </summary>
        internal void Run()
        {
            if (!_started)
                return;
            if (CurrentStateName == null)
                CurrentStateName = _workflow.InitialStateName;
            while (_events.Count > 0)
                _events.Dequeue()();
        }

        /// <summary>
        /// The current state's branch that handles the event runs its handler, then its SetState.
        /// </summary>
        private void Deliver(Type interfaceType, string eventName, object sender, ExternalDataEventArgs e)
        {
            // An event that no branch of the current state handles is dropped silently here. The
            // library's runtime instead throws EventDeliveryFailedException to the code that
            // raised the event.
            foreach (EventDrivenActivity branch in FindState(CurrentStateName).Activities)
            {
                HandleExternalEventActivity handler = (HandleExternalEventActivity)branch.Activities[0];
                if (handler.InterfaceType != interfaceType || handler.EventName != eventName)
                    continue;
                handler.OnInvoked(sender, e);
                foreach (Activity activity in branch.Activities)
                    if (activity is SetStateActivity)
                        CurrentStateName = ((SetStateActivity)activity).TargetStateName;
                if (CurrentStateName == _workflow.CompletedStateName)
                    _runtime.OnCompleted();
                return;
            }
        }

        private StateActivity FindState(string name)
        {
            foreach (StateActivity state in _workflow.Activities)
                if (state.Name == name)
                    return state;
            throw new InvalidOperationException("No state named " + name);
        }
    }
}

namespace System.Workflow.Runtime.Hosting
{
    public abstract class WorkflowRuntimeService
    {
        protected internal WorkflowRuntime Runtime { get; internal set; }
    }

    public class ManualWorkflowSchedulerService : WorkflowRuntimeService
    {
        /// <summary>
        /// Runs the instance on the calling thread until it has nothing left to do.
        /// </summary>
        public bool RunWorkflow(Guid workflowInstanceId)
        {
            Runtime.GetWorkflow(workflowInstanceId).Run();
            return true;
        }
    }
}

namespace System.Workflow.Runtime.Configuration
{
    /// <summary>
    /// &lt;Services&gt; lists, one &lt;add type="..."/&gt; each, the services that a new runtime creates.
    /// </summary>
    public class WorkflowRuntimeSection : ConfigurationSection
    {
        [ConfigurationProperty("Services")]
        public WorkflowRuntimeServiceElementCollection Services
        {
            get { return (WorkflowRuntimeServiceElementCollection)this["Services"]; }
        }
    }

    public class WorkflowRuntimeServiceElementCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new WorkflowRuntimeServiceElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((WorkflowRuntimeServiceElement)element).Type;
        }
    }

    public class WorkflowRuntimeServiceElement : ConfigurationElement
    {
        [ConfigurationProperty("type", IsRequired = true)]
        public string Type
        {
            get { return (string)this["type"]; }
        }
    }
}
