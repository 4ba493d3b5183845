/*
 * Runs the program's entry point with console output captured and checks every printed List Count
 * line in order, then checks which items Paginate returns and the PageCount it sets.
 */
using System;
using System.IO;
using System.Linq;
using PaginationDemo.Library;
using Xunit;

namespace PaginationDemo.Tests
{
    /// <summary>
    /// Checks the program's printed counts and the rules of Paginate.
    /// </summary>
    public class PaginationTests
    {
        [Fact]
        public void ProgramPrintsItemAndPageCounts()
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Redirecting Console.Out before the call lets the printed lines be read back; the
            // saved writer is restored afterwards.
            Console.SetOut(output);
            typeof(Person).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Console.SetOut(console);

            // Trim drops a trailing carriage return left when lines end in CRLF.
            var counts = output.ToString().Split('\n').Select(line => line.Trim()).Where(line => line.StartsWith("<--- List Count"));
            Assert.Equal(new[]
            {
                "<--- List Count: 0, Page Count: 0 --->",
                "<--- List Count: 10, Page Count: 79 --->",
                "<--- List Count: 50, Page Count: 16 --->",
                "<--- List Count: 81, Page Count: 8 --->",
                "<--- List Count: 781, Page Count: 1 --->",
                "<--- List Count: 0, Page Count: 1 --->"
            }, counts);
        }

        [Fact]
        public void PaginateTakesThePageAndCountsPages()
        {
            var source = Enumerable.Range(1, 7);
            // With 7 items and size 3, PageCount is (7 + 2) / 3 = 3; page 2 skips 3 items, and
            // page 3 skips 6, leaving only 7.
            var middle = new Paging(3, 2);
            var last = new Paging(3, 3);

            Assert.Equal(new[] { 4, 5, 6 }, source.Paginate(middle));
            Assert.Equal(new[] { 7 }, source.Paginate(last));
            Assert.Equal(3, last.PageCount);
        }
    }
}
