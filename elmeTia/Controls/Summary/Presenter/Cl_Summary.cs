using System;
using System.Collections.Generic;
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Controls.Summary.Utilities;
using elmeTia.Controls.Summary.View;
using elmeTia.Utilities;

namespace elmeTia.Controls.Summary.Presenter
{
    /// <summary>
    /// A batch operation over many records (approving or starting many orders...): the action reports one line
    /// per record through GenerateInfo, and a window lists the lines at the end.
    /// </summary>
    public class Cl_Summary : Cl_BaseLoader
    {
        private readonly I_Common vrcCommon;
        private readonly Action<Cl_Summary> vrcAction;
        private readonly List<Cl_SummaryInfo> vrcInfo = new List<Cl_SummaryInfo>();

        public Cl_Summary(I_Common vrpCommon, Action<Cl_Summary> vrpAction)
        {
            vrcCommon = vrpCommon;
            vrcAction = vrpAction;
        }

        /// <summary>Adds a line: the record's identifier (e.g. its number), the text and the result.</summary>
        public void GenerateInfo(string vrpIdentifier, string vrpText, E_SummaryInfoType vrpType)
        {
            vrcInfo.Add(new Cl_SummaryInfo(vrpIdentifier, vrpText, vrpType));
        }

        protected override void Run()
        {
            vrcAction(this);
        }

        protected override void Finish()
        {
            if (vrcInfo.Count > 0)
            {
                using (Frm_Summary vrlWindow = new Frm_Summary(vrcInfo))
                {
                    vrlWindow.ShowDialog();
                }
            }
        }
    }

    /// <summary>One line of a summary.</summary>
    public class Cl_SummaryInfo
    {
        public Cl_SummaryInfo(string vrpIdentifier, string vrpText, E_SummaryInfoType vrpType)
        {
            Identifier = vrpIdentifier;
            Text = vrpText;
            Type = vrpType;
        }

        public string Identifier { get; private set; }
        public string Text { get; private set; }
        public E_SummaryInfoType Type { get; private set; }
    }
}
