using Xunit;

namespace TorveLia.Tests
{
    public class TaskTests
    {
        [Fact]
        public void StatusProcessStringFollowsTheStepState()
        {
            boTask task = new boTask();
            task.ErrorStr = "error";
            task.ProcessStr = "process";
            task.ProcessFinishStr = "finished";
            task.Error = true;
            Assert.Equal(string.Empty, task.StatusProcessString);

            task.ToDo = true;
            Assert.Equal("error", task.StatusProcessString);

            task.Error = false;
            Assert.Equal("process", task.StatusProcessString);

            // Done with Error clear gives the finish string.
            task.Done = true;
            Assert.Equal("finished", task.StatusProcessString);
        }
    }
}
