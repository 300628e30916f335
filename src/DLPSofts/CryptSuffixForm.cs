using System;
using System.Collections.Generic;

namespace NSEC.OneDLP.Views.DLPSofts
{
    /// <summary>Edits the suffixes of the files a software encrypts; OK hands them back through SuffixEvent.</summary>
    public class CryptSuffixForm : ValueListForm
    {
        public event Action<List<string>> SuffixEvent;

        public CryptSuffixForm(List<string> suffixs) : base(suffixs, "加密后缀", "加密文件后缀，每行一个，例如 doc。")
        {
        }

        protected override void OnValues(List<string> values)
        {
            if (SuffixEvent != null) SuffixEvent(values);
        }
    }
}
