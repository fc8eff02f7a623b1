using System;

namespace DalmeLix
{
    /// <summary>
    /// One operator's details, as the history dialog's operator panel lists them.
    /// </summary>
    public class cOp
    {
        private cG g;

        public string lnf = "";
        public string id = "";
        public string id2 = "";
        public string dept = "";
        public string shift = "";
        public string g1 = "";
        public string g2 = "";
        public bool periodic = false;
        public string req = "";
        public string retest = "";

        public cOp(ref cG pG)
        {
            g = pG;
        }

        //  fills the details from one test row
        public void parse(DataSet1.txESDRow pR)
        {
            lnf = g.lnf(pR.ln, pR.fn, pR.mn);
            id = g.nvl(pR.opid);
            id2 = g.nvl(pR.opid2);
            dept = pR.dept;
            shift = pR.shift;
            g1 = pR.g1;
            g2 = pR.g2;
            periodic = pR.periodic;
            req = pR.req;
            retest = pR.retest.ToString();
        }
    }
}
