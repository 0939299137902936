using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static ionReaderPro.Tests.TestFiles;

namespace ionReaderPro.Tests
{
    public class TakeTestTests : IDisposable
    {
        public void Dispose()
        {
            CleanUp();
        }

        [Fact]
        public void LoadCountsTestFilesByCategory()
        {
            Write(Folder, "Cells", "Science", 2, "A cell is the smallest unit of life.",
                "What is a cell?", "A unit of life", "A rock", "", "", "1");

            var form = Open();

            Assert.Equal("Science (1)", Get<LinkLabel>(form, "scienceLB").Text);
            Assert.Equal("History (0)", Get<LinkLabel>(form, "historyLB").Text);
        }
    }
}
