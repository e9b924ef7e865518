// Stand-in for the Windows Workflow Foundation runtime: the activity tree that the workflow
// designer files build.
using System.Collections.Generic;

namespace System.Workflow.ComponentModel
{
    public class Activity
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public class CompositeActivity : Activity
    {
        private readonly List<Activity> _activities = new List<Activity>();

        public IList<Activity> Activities { get { return _activities; } }
        public bool CanModifyActivities { get; set; }
    }

    public abstract class ActivityCondition
    {
    }
}
