/*
 * Checks export and printing against an operator status tab holding two operators, built again for
 * each test. A cG subclass records each message instead of showing it, so the tests can assert
 * exactly what was said. dlgExportSaveAs.save and dlgExportPrint.print are called directly, which
 * skips the file and printer dialogs. The saveAs helper writes to the temp folder, reads the file
 * back and deletes it.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DalmeLix.Tests
{
    public class ExportTests
    {
        /// <summary>Records each message instead of showing it.</summary>
        class testG : cG
        {
            public List<string> said = new List<string>();
            /// <summary>
            /// Returning OK lets the code that shows a message carry on as if the user had clicked
            /// OK.
            /// </summary>
            public override DialogResult mb(string pText, string pCaption) { said.Add(pText); return DialogResult.OK; }
        }

        testG t;
        cG g;
        cPref p;
        DataGridView dg;

        /// <summary>The Operator ESD Status tab with two operators, built as f.cs builds it.</summary>
        public ExportTests()
        {
            cTestEnv.fresh();
            // Both fields hold the same object: t gives access to said, and g has the exact type
            // cG that a ref argument requires.
            g = t = new testG();
            cTestEnv.writeServerFiles(g, new[] {
                cTestEnv.line("dt=2026-12-01 08:00:00", "opid=1", "opid2=1", "ln=Smith", "fn=Ann", "pfoverall=Pass", "dept=A"),
                cTestEnv.line("dt=2026-12-01 09:00:00", "opid=2", "opid2=2", "ln=Jones", "fn=Bob", "pfoverall=Fail", "dept=B") });
            cESDLog etl = cTestEnv.load(g, out p);
            ucOpESDStatus uc = cTestEnv.host(new ucOpESDStatus());
            uc.init(ref g, ref p);
            uc._refresh(ref etl);
            dg = cTestEnv.field<DataGridView>(uc, "dg");
        }

        string saveAs(cReport.delimiter pFormat)
        {
            // The file name ends in the enum name, for example ".csv".
            string file = Path.Combine(Path.GetTempPath(), "DalmeLixExportTest." + pFormat);
            // A false result, meaning an empty export or a failed write, fails the test here.
            Assert.True(new dlgExportSaveAs(ref g, ref p, dg, cG.logType.OperatorStatus, false).save(file, pFormat));
            string s = File.ReadAllText(file);
            File.Delete(file);
            return s;
        }

        [Fact]
        public void saveAsCsvWritesTheVisibleColumnsAndRowsAsCReportTextGivesThem()
        {
            string csv = saveAs(cReport.delimiter.csv);

            // The saved text must equal what cReport.text returns with the same arguments, even
            // though this report's title "x" differs from the saved report's title.
            Assert.Equal(new cReport(ref g, dg, "x", g.empty).text(g.comma, true, false), csv);
            // Three non-empty lines: the column titles and one line for each operator.
            Assert.Equal(3, csv.Split(new[] { g.crlf }, System.StringSplitOptions.RemoveEmptyEntries).Length);
            Assert.Contains("Smith", csv);
            Assert.StartsWith("Name,", csv);
            string[] lines = csv.Split(new[] { g.crlf }, System.StringSplitOptions.None);
            // The header and the first data row must have the same number of fields.
            Assert.Equal(lines[1].Split(',').Length, lines[0].Split(',').Length);
            // GetDirectoryName drops the trailing separator, so the stored folder is the temp path
            // trimmed of it.
            Assert.Equal(Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar), new cPref(ref g).get(cPref.pv.saveas));
            Assert.Empty(t.said);
        }

        [Fact]
        public void saveAsHtmlHoldsTheReportNameAndTheRecordCount()
        {
            string html = saveAs(cReport.delimiter.html);

            // The title is the log type's name split into words, and the record count is 2.
            Assert.Contains("Report Name:&nbsp;</td><td width=100% class=lhb>Operator Status<", html);
            Assert.Contains("Record Count:&nbsp;</td><td class=lhb>2<", html);
        }

        [Fact]
        public void printingWithNoPrinterInstalledEndsInAMessage()
        {
            dlgExportPrint d = new dlgExportPrint(ref g, ref p, dg, "Operator Status", g.empty, false);

            // With no printer installed the printer list is empty, so its Print button passes "".
            Assert.False(d.print(""));
            // Exactly one message, with no other message shown before or after it.
            Assert.Equal(new[] { "No printer is installed" }, t.said);
        }
    }
}
