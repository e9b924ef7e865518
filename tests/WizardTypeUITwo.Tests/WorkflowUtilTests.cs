/*
 * Checks, for each workflow name, the pages WorkflowUtil returns when moving forward past the end
 * and back again to the start. An unknown name follows the same three-step path as Workflow3.
 */
using WizardTypeUITwo.Models;
using Xunit;

namespace WizardTypeUITwo.Tests
{
    // WorkflowUtil keeps its runtime in statics, so all of its tests stay in this class.
    public class WorkflowUtilTests
    {
        [Theory]
        [InlineData("Workflow1", "Step2,Final")]
        [InlineData("Workflow2", "Step3,Final")]
        [InlineData("Workflow3", "Step2,Step3,Final")]
        [InlineData("Other", "Step2,Step3,Final")]
        public void PagesFollowTheChosenWorkflowBothWays(string workflowType, string pages)
        {
            string[] forward = pages.Split(',');
            using (WorkflowUtil workflow = new WorkflowUtil(workflowType))
            {
                // A new wizard starts on Step1, and MovePrev there stays on Step1.
                Assert.Equal("Step1", workflow.MovePrev());
                foreach (string page in forward)
                    Assert.Equal(page, workflow.MoveNext());
                // MoveNext from Final stays on Final.
                Assert.Equal("Final", workflow.MoveNext());
                // For Workflow1, forward is [Step2, Final], so i starts at 0 and expects Step2,
                // skipping the Final it is already on.
                for (int i = forward.Length - 2; i >= 0; i--)
                    Assert.Equal(forward[i], workflow.MovePrev());
                Assert.Equal("Step1", workflow.MovePrev());
            }
        }
    }
}
