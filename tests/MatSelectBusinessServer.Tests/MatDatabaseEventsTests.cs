using System.Collections.Generic;
using System.IO;
using MatSelectBusinessServer;
using Xunit;

namespace MatSelectBusinessServer.Tests
{
    public class MatDatabaseEventsTests
    {
        [Fact]
        public void OpenReachesTheServerAndAfterOpenReachesTheSink()
        {
            // GetTempFileName creates an empty file; the finally deletes it even when an assertion
            // fails.
            string file = Path.GetTempFileName();
            try
            {
                MatDatabase database = new MatSelectServer.MatDatabase(file);
                int afterOpen = 0;
                // The handler only counts calls, so the assertion shows AfterOpen fired exactly
                // once for one Open.
                database.AfterOpen += () => afterOpen++;

                Assert.True(database.Open());
                Assert.Equal(1, afterOpen);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void RemovingOneOfTwoHandlersDetachesOnlyThatOne()
        {
            string file = Path.GetTempFileName();
            try
            {
                MatDatabase database = new MatSelectServer.MatDatabase(file);
                var calls = new List<string>();
                IMatDatabaseEvents_AfterOpenEventHandler first = () => calls.Add("first");
                IMatDatabaseEvents_AfterOpenEventHandler second = () => calls.Add("second");
                database.AfterOpen += first;
                database.AfterOpen += second;

                // Only the first delegate instance is removed; the list then shows that the second
                // still runs, and runs once.
                database.AfterOpen -= first;
                database.Open();

                Assert.Equal(new[] { "second" }, calls);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void RemovingAHandlerThatWasNeverAddedDoesNothing()
        {
            string file = Path.GetTempFileName();
            try
            {
                MatDatabase database = new MatSelectServer.MatDatabase(file);
                // Removing a delegate that was never added must not throw, and must not disturb
                // handlers added afterwards.
                database.AfterOpen -= () => { };
                int afterOpen = 0;
                database.AfterOpen += () => afterOpen++;
                Assert.True(database.Open());
                Assert.Equal(1, afterOpen);

                // The same holds for the form's event: removing an unknown handler, then clicking
                // with no handler attached, must not throw.
                MatSelectServer.GUIForm form = new MatSelectServer.GUIForm();
                ((MatSelect.IGUIFormEvents_Event)form).OnCustomMenuItemClick -= (itemId, itemText) => { };
                form.ClickCustomMenuItem(7, "Export");
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AClickedCustomMenuItemReachesTheHandlerThroughPart019sFormEvents()
        {
            MatSelectServer.GUIForm form = new MatSelectServer.GUIForm();
            var clicks = new List<string>();
            ((MatSelect.IGUIFormEvents_Event)form).OnCustomMenuItemClick += (itemId, itemText) => clicks.Add(itemId + " " + itemText);

            // The id and text reach the handler unchanged, in one call.
            form.ClickCustomMenuItem(7, "Export");

            Assert.Equal(new[] { "7 Export" }, clicks);
        }
    }
}
