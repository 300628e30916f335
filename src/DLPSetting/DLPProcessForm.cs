/*
 * Edits one approval-process record handed in by the caller. Load copies the record's fields into
 * the editors and binds its step list to the grid. The add, edit, delete and move buttons change
 * that same list in place, and each change is followed by RefreshDataSource so the grid shows it.
 * Adding and editing both open DLPProcessAddForm, which reports back through NewProcess. OK writes
 * the editor values back into the record and inserts or updates it; the button's DialogResult then
 * closes the dialog.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using NSEC.Core.Models.DLP;
using NSEC.Core.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NSEC.OneDLP.Views.DLPSetting
{
    public partial class DLPProcessForm : NSEC.Controls.BaseForm
    {
        /// <summary>
        /// Handed to DLPProcessAddForm on add and edit; load sets it to 1 when the list starts
        /// empty, and NewProcess raises it by one for each appended step.
        /// </summary>
        int index = -1;
        DlpProcessData _process;

        public DLPProcessForm(DlpProcessData data)
        {
            InitializeComponent();
            _process = data;
        }

        private void DLPProcessForm_Load(object sender, EventArgs e)
        {
            this.teName.Text = _process.name;
            // The stored string maps to the check state through ValueChecked "1" and
            // ValueUnchecked "0".
            this.ceFileCount.EditValue = _process.file_cout;
            this.seCountStart.Value = _process.file_count_start;
            this.seCountEnd.Value = _process.file_count_end;

            this.ceFileSize.EditValue = _process.file_size;
            this.seSizeStart.Value = _process.file_size_start;
            this.seSizeEnd.Value = _process.file_size_end;

            this.meDir.Lines = _process.dirs.ToArray();

            // The range spinners follow the loaded check states; afterwards the CheckedChanged
            // handlers keep them in step.
            this.seCountStart.Enabled = this.seCountEnd.Enabled = ceFileCount.Checked;
            this.seSizeStart.Enabled = this.seSizeEnd.Enabled = ceFileSize.Checked;
            this.gcDetails.DataSource = _process.process;
            // With an empty step list index becomes 1; otherwise it keeps its starting value of
            // -1.
            index = _process.process.Count > 0 ? index : 1;

            HasProcess();
        }

        private void ceFileCount_CheckedChanged(object sender, EventArgs e)
        {
            this.seCountStart.Enabled = this.seCountEnd.Enabled = ceFileCount.Checked;
        }

        private void ceFileSize_CheckedChanged(object sender, EventArgs e)
        {
            this.seSizeStart.Enabled = this.seSizeEnd.Enabled = ceFileSize.Checked;
        }

        private void HasProcess()
        {
            // Up, delete and down are enabled only while at least one step exists.
            this.sbUp.Enabled = sbDelete.Enabled = sbDown.Enabled = _process.process.Count > 0;
        }

        private void sbAdd_Click(object sender, EventArgs e)
        {
            DLPProcessAddForm editForm = new DLPProcessAddForm(null, index);
            editForm.NewProcessEvent += new DLPProcessAddForm.NewProcessEventHandler(NewProcess);
            editForm.ShowDialog();
            editForm.Dispose();
        }

        /// <summary>
        /// A negative rank marks a new step, which is appended. Otherwise the step with the same
        /// rank gets the name, approver and person fields copied in; if no rank matches, the list
        /// stays unchanged.
        /// </summary>
        private void NewProcess(DlpApprovalProcess args)
        {
            if (args.rank < 0)
            {
                _process.process.Add(args);
                index++;
            }
            else
            {
                foreach (var item in _process.process)
                {
                    if (item.rank == args.rank)
                    {
                        item.name = args.name;
                        item.admin = args.admin;
                        item.person_type = args.person_type;
                        item.person = args.person;
                        break;
                    }
                }
            }

            this.gcDetails.RefreshDataSource();
            HasProcess();
        }

        private void gvDetails_DoubleClick(object sender, EventArgs e)
        {
            var data = this.gvDetails.GetFocusedRow() as DlpApprovalProcess;

            if (data == null)
            {
                return;
            }

            DLPProcessAddForm editForm = new DLPProcessAddForm(data, index);
            editForm.NewProcessEvent += new DLPProcessAddForm.NewProcessEventHandler(NewProcess);
            editForm.ShowDialog();
            editForm.Dispose();
        }

        private void sbDelete_Click(object sender, EventArgs e)
        {
            var data = this.gvDetails.GetFocusedRow() as DlpApprovalProcess;

            if (data == null)
            {
                return;
            }

            _process.process.Remove(data);
            this.gcDetails.RefreshDataSource();
        }

        private void sbUp_Click(object sender, EventArgs e)
        {
            // Row handles are used directly as list indexes. This holds because sorting and
            // grouping are turned off on every column, so rows keep list order. Example: n = 2
            // swaps items 2 and 1, and focus follows to row 1.
            int n = this.gvDetails.FocusedRowHandle;
            if (n <= 0)
            {
                return;
            }

            var temp = _process.process[n];
            _process.process[n] = _process.process[n - 1];
            _process.process[n - 1] = temp;
            this.gcDetails.RefreshDataSource();
            this.gcDetails.Focus();
            this.gvDetails.FocusedRowHandle = n - 1;
        }

        private void sbDown_Click(object sender, EventArgs e)
        {
            int n = this.gvDetails.FocusedRowHandle;
            // The last row cannot move down. With three steps, n = 2 returns here.
            if (n < 0 || n >= _process.process.Count - 1)
            {
                return;
            }

            var temp = _process.process[n];
            _process.process[n] = _process.process[n + 1];
            _process.process[n + 1] = temp;
            this.gcDetails.RefreshDataSource();
            this.gcDetails.Focus();
            this.gvDetails.FocusedRowHandle = n + 1;
        }

        private void seCountStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by all four spin editors: a typed minus sign is swallowed, so a negative
            // value cannot be entered from the keyboard.
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        private void teName_TextChanged(object sender, EventArgs e)
        {
            // OK needs a non-empty name and at least one step. Each checked range also needs start
            // strictly below end, so a count range of 5 to 5 keeps OK disabled. This check runs on
            // name edits, data-source changes and row-count changes.
            bool canSave = !string.IsNullOrEmpty(this.teName.Text) && _process.process.Count > 0;
            canSave = canSave && (!this.ceFileCount.Checked || (this.ceFileCount.Checked && this.seCountStart.Value < this.seCountEnd.Value));
            canSave = canSave && (!this.ceFileSize.Checked || (this.ceFileSize.Checked && this.seSizeStart.Value < this.seSizeEnd.Value));
            this.sbOK.Enabled = canSave;
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            _process.name = this.teName.Text.Trim();
            // The EditValue is "1" or "0", matching the check edit's checked and unchecked values.
            _process.file_cout = this.ceFileCount.EditValue.ToString();
            _process.file_count_start = Convert.ToInt32(this.seCountStart.Value);
            _process.file_count_end = Convert.ToInt32(this.seCountEnd.Value);
            _process.file_size = this.ceFileSize.EditValue.ToString();
            _process.file_size_start = Convert.ToInt32(this.seSizeStart.Value);
            _process.file_size_end = Convert.ToInt32(this.seSizeEnd.Value);
            // Blank lines in the memo are dropped before the path list is stored.
            _process.dirs = this.meDir.Lines.Where(s => !string.IsNullOrEmpty(s)).ToList();

            // Ranks are renumbered 1 to n in grid order, so moves made with up and down are saved.
            for (int i = 0; i < _process.process.Count; i++)
            {
                _process.process[i].rank = i + 1;
            }

            // An empty guid marks a new record: it gets a fresh GUID and is inserted. A record
            // that already has a guid is updated.
            if (string.IsNullOrEmpty(_process.guid))
            {
                _process.guid = Guid.NewGuid().ToString();
                DlpProcess.DlpProcess_Insert(_process);
            }
            else
            {
                DlpProcess.DlpProcess_Update(_process);
            }
        }
    }
}
