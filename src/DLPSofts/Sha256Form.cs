using System;
using System.Collections.Generic;

namespace NSEC.OneDLP.Views.DLPSofts
{
    /// <summary>Edits the SHA-256 values a process is verified by; OK hands them back through Sha256Event.</summary>
    public class Sha256Form : ValueListForm
    {
        public event Action<List<string>> Sha256Event;

        public Sha256Form(List<string> sha256) : base(sha256, "特征值", "进程特征 SHA256，每行一个。")
        {
        }

        protected override void OnValues(List<string> values)
        {
            if (Sha256Event != null) Sha256Event(values);
        }
    }
}
