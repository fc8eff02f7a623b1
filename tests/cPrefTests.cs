/*
 * The options file sets statusRefreshFreq to 5, which a new cPref reads. Values set through that
 * cPref are expected to reach a second cPref and win over the file, while g1 from the file still
 * wins over the default "Group 1".
 */
using Xunit;

namespace DalmeLix.Tests
{
    public class cPrefTests
    {
        [Fact]
        public void aPreferenceSetIsReadBackByANewPrefAndWinsOverTheOptionsFile()
        {
            cG g = cTestEnv.fresh();
            cTestEnv.writeServerFiles(g, new string[0], "g1=Line", "statusRefreshFreq=5");
            cPref p = new cPref(ref g);
            Assert.Equal("5", p.get(cPref.pv.statusRefreshFreq));

            p.set(cPref.pv.statusRefreshFreq, 10);
            p.set(cPref.pv.showSeconds, true);

            cPref p2 = new cPref(ref g);
            Assert.Equal("10", p2.get(cPref.pv.statusRefreshFreq));
            Assert.True(p2.getB(cPref.pv.showSeconds, false));
            Assert.Equal("Line", p2.get(cPref.pv.g1, "Group 1"));
        }
    }
}
