/*
 * Shows software rules in a grouped, checkbox-selectable grid and inserts the checked rows through
 * DLPType.InsertSoftsRule. For ImportType.Self the grid is filled on Load; for Update it is filled
 * on Shown, after a short wait form. InitView fills VersionOld from stored versions matched by
 * Guid. The import button is enabled only while a row is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NSEC.Core.Models.DLP;

namespace NSEC.OneDLP.Views.DLPSofts
{
    public partial class DLPImportRuleForm : XtraForm
    {
        /// <summary>
        /// This is the caller's list: InitView writes VersionOld into these same objects and binds
        /// this list to the grid.
        /// </summary>
        readonly List<SoftRuleData> _softs;
        readonly ImportType _importType;

        public DLPImportRuleForm(List<SoftRuleData> apps, ImportType type)
        {
            InitializeComponent();
            _softs = apps;
            _importType = type;
            gcOfficial.Visible = _importType == ImportType.Self;
        }

        void DLPImportRuleForm_Load(object sender, EventArgs e)
        {
            if (_importType == ImportType.Self) InitView();
        }

        void InitView()
        {
            var guids = _softs.Select(s => s.Guid).ToList();
            if (guids.Count > 0)
            {
                var versions = DLPType.GetSoftsVersions(guids);
                foreach (var app in _softs)
                {
                    var version = versions.Find(s => s.Guid.Equals(app.Guid));
                    // A rule with no stored version gets an empty string, not null.
                    app.VersionOld = version == null ? "" : version.Version;
                }
            }
            gcDetails.DataSource = _softs;
        }

        void DLPImportRuleForm_Shown(object sender, EventArgs e)
        {
            if (_importType == ImportType.Update)
            {
                wait.ShowWaitForm();
                wait.SetWaitFormDescription("正在获取更新...");
                System.Threading.Thread.Sleep(1500);
                wait.CloseWaitForm();
                InitView();
            }
        }

        void gvDetails_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            sbImport.Enabled = gvDetails.SelectedRowsCount > 0;
        }

        void sbImport_Click(object sender, EventArgs e)
        {
            var indexs = gvDetails.GetSelectedRows();
            // Group rows can be checked too, and the grid gives them negative handles, so only
            // data rows (handle 0 or more) are kept.
            indexs = indexs.Where(s=>s>=0).ToArray();
            if (indexs.Length > 0)
            {
                wait.ShowWaitForm();
                wait.SetWaitFormDescription("正在导入...");

                // The result is OK only when the insert returns a positive count. If it returns 0,
                // the result is Cancel, even when rows were selected.
                DialogResult = DLPType.InsertSoftsRule(indexs.Select(i => gvDetails.GetRow(i) as SoftRuleData).ToList()) > 0 ? DialogResult.OK : DialogResult.Cancel;
                wait.CloseWaitForm();
            }
            else
                DialogResult = DialogResult.Cancel;
        }
    }
}
