/*
 * Each test writes the same four data lines, applies any preference name and value pairs given to
 * load, and reads the lines back through cTestEnv.load. It then checks which rows cESDLog keeps,
 * how pfoverall reads, what errLines and depts hold, and how getTable filters by date. xUnit
 * builds a new instance for each test, so the g field starts fresh every time.
 */
using System;
using System.Linq;
using Xunit;

namespace DalmeLix.Tests
{
    public class cESDLogTests
    {
        cG g = cTestEnv.fresh();

        cESDLog load(params string[] pPrefs)
        {
            cTestEnv.writeServerFiles(g, new[] {
                cTestEnv.line("dt=2026-11-02 08:00:00", "opid=1", "ln=Ames", "pfoverall=Pass", "dept=Assembly"),
                cTestEnv.line("dt=2026-12-01 08:00:00", "opid=2", "ln=Baker", "pfoverall=N", "dept=Test"),
                cTestEnv.line("dt=2026-12-02 08:00:00", "opid=U", "ln=Unknown", "pfoverall=Pass", "dept=Test"),
                "short,line,here" });
            cPref p = new cPref(ref g);
            // pPrefs holds name and value pairs in turn, so its length must be even.
            for (int i = 0; i < pPrefs.Length; i += 2) p.set(pPrefs[i], pPrefs[i + 1]);
            return cTestEnv.load(g, out p);
        }

        static string[] names(cESDLog pETL) { return pETL.dt.Select(r => r.ln + ":" + r.pfoverall).ToArray(); }

        [Fact]
        public void refreshKeepsGoodLinesDropsUnknownsNamesNeverTestedAndReportsShortLines()
        {
            cESDLog etl = load();
            // The opid U line is dropped, Baker's "N" reads as "Never Tested", and the three-field
            // fourth line is reported as Line:4 instead of being loaded.
            Assert.Equal(new[] { "Ames:Pass", "Baker:Never Tested" }, names(etl));
            Assert.Equal("Ames", etl.dt[0].lnf);
            Assert.Equal(new[] { "Data File Error Line:4:Data=short,line,here" }, etl.errLines);
            Assert.Equal(new[] { "Assembly", "Test" }, etl.depts);

            // Doc mode reads the same file, skipping the malformed line.
            g.docMode = true;
            g.dtDocMode = new DateTime(2020, 3, 17, 8, 0, 0);
            Assert.Equal(new[] { "Ames:Pass", "Baker:Never Tested" }, names(load()));
        }

        [Fact]
        public void refreshShowsUnknownsWhenAskedAndAppliesTheDepartmentFilter()
        {
            Assert.Contains("Unknown:Pass", names(load(cPref.pv.showUnknown.ToString(), "true")));
            Assert.Equal(new[] { "Ames:Pass" }, names(load(cPref.pv.filterDept.ToString(), "Assembly")));
        }

        [Fact]
        public void getTableReturnsOnlyTheLinesWithinItsDateRange()
        {
            cESDLog etl = load();
            // Only Baker's test falls between 00:00:00 and 23:59:59 on 1 December 2026, so
            // getTable returns 1 and dt holds just that row.
            Assert.Equal(1, etl.getTable(new DateTime(2026, 12, 1), new DateTime(2026, 12, 1, 23, 59, 59)));
            Assert.Equal("Baker", etl.dt[0].ln);
            Assert.Contains("short,line,here", System.IO.File.ReadAllText(g.appPath + "errLines.txt"));
        }
    }
}
