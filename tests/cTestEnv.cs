using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The tests share the server files and the pref file in the program's folder, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalmeLix.Tests
{
    /// <summary>
    /// Test helpers: writes the ESD test server's files into appPath through the program's own cCipher,
    /// and answers a modal dialog from code while the program's handler waits in ShowDialog.
    /// </summary>
    public static class cTestEnv
    {
        /// <summary>A fresh cG with no server files and no pref file left by another test.</summary>
        public static cG fresh()
        {
            cG g = new cG();
            foreach (string f in new[] { g.appFlieDat, g.appFlieOpt, g.appFlieFltr, g.appPath + "DalmeLix." + g.windowsID + ".pref", g.appPath + "errLines.txt" })
                g.FileDelete(f);
            return g;
        }

        /// <summary>One data line: every field of DataSet1.txESD in order, empty unless named, e.g. line("opid=7", "ln=Smith").</summary>
        public static string line(params string[] pNameVals)
        {
            Dictionary<string, string> v = new Dictionary<string, string> { { "dtexp", "" }, { "dtpro", "" }, { "smock", "0" }, { "retest", "0" }, { "periodic", "0" } };
            foreach (string nv in pNameVals) { int i = nv.IndexOf('='); v[nv.Substring(0, i)] = nv.Substring(i + 1); }
            return string.Join(",", DataSet1.txESDDataTable.cols.Split(',').Select(c => { string s; return v.TryGetValue(c.Split(':')[0], out s) ? s : ""; }));
        }

        /// <summary>Writes the data file (one encoded line per test) and, when given, the options file.</summary>
        public static void writeServerFiles(cG pG, IEnumerable<string> pLines, params string[] pOptions)
        {
            cCipher c = new cCipher();
            File.WriteAllLines(pG.appFlieDat, pLines.Select(l => c._enc(l)));
            if (pOptions.Length > 0) File.WriteAllText(pG.appFlieOpt, c._enc(string.Join("|", pOptions)));
        }

        /// <summary>Reads the server files as f does: a new cPref and a refreshed cESDLog.</summary>
        public static cESDLog load(cG pG, out cPref pP)
        {
            pP = new cPref(ref pG);
            cESDLog etl = new cESDLog(ref pG, ref pP);
            etl.refresh(ref pG, ref pP);
            return etl;
        }

        /// <summary>Opens the main window as Program does and lets it load the server files.</summary>
        public static f start()
        {
            f main = new f();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Puts a control on a shown form, as the main window holds it.</summary>
        public static T host<T>(T pC) where T : Control
        {
            Form f = new Form();
            f.Controls.Add(pC);
            f.Show();
            return pC;
        }

        /// <summary>
        /// Runs pAct on the next open form of type T, once the code under test shows it, then closes it with
        /// pResult. A WinForms timer ticks inside the dialog's modal loop.
        /// </summary>
        public static void onDialog<T>(Action<T> pAct, DialogResult pResult = DialogResult.OK) where T : Form
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible);
                if (f == null) return;
                t.Stop();
                t.Dispose();
                pAct(f);
                f.DialogResult = pResult;
            };
            t.Start();
        }

        /// <summary>Calls a private handler, as a click on its menu item would.</summary>
        public static void click(object pTarget, string pHandler)
        {
            pTarget.GetType().GetMethod(pHandler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(pTarget, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Reads a private field, such as a control's grid.</summary>
        public static T field<T>(object pTarget, string pName)
        {
            return (T)pTarget.GetType().GetField(pName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(pTarget);
        }
    }
}
