/*
 * Runs the DeleteRowIssue entry point in-process, then reopens its Output.xlsx and checks that
 * cells shifted after the deletions and no merged ranges remain.
 */
using System.IO;
using System.Reflection;
using OfficeOpenXml;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void DeletesRowFiveAndColumnsEToH()
    {
        Directory.SetCurrentDirectory("../../../../src");
        Assembly.Load("DeleteRowIssue").EntryPoint.Invoke(null, new object[] { new string[0] });
        using (var pkg = new ExcelPackage(new FileInfo("Output.xlsx")))
        {
            var sheet = pkg.Workbook.Worksheets[1];
            Assert.Equal("A6", sheet.Cells["A5"].Text);
            // E1 showing "I1" means the four columns E to H were removed.
            Assert.Equal("I1", sheet.Cells["E1"].Text);
            Assert.Empty(sheet.MergedCells);
        }
    }
}
