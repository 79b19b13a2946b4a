/*
 * Lowers stored viewpoint ratings by one step for the conversion rule picked with the radio
 * buttons, working directly on the shared document passed to the constructor. The four
 * confirmation check boxes all feed one handler that enables the convert button only when every
 * box is ticked. Because the convert button carries DialogResult.OK, clicking it runs the
 * conversion and then closes the form when it is shown as a dialog. A second run is not blocked
 * and would shift the values again.
 */
using System;
using System.Windows.Forms;

namespace ObraVio
{
    public partial class frmKantenConvert : Form
    {
        /// <summary>
        /// Document whose ratings are read and overwritten in place; set once by the constructor.
        /// </summary>
        private ClsDocument _Doc;

        /// <summary>
        /// Walks every cell addressed by the seven indices and rewrites only cells whose Kiso flag
        /// is 1; all other cells keep their value.
        /// </summary>
        private void btnConvertOk_Click(object sender, EventArgs e)
        {          
            // Rule 1 changes only the value 4, to 3; stored 3, 2, 1 and any other value stay as
            // they are.
            if (radConvert1.Checked) {
                // Subject count (10), term count (3), viewpoint count (3) and seat numbers (45)
                // are fixed here, while subject-detail, abc and class counts come from the
                // document.
                for (int kyoka = 0; kyoka < 10; kyoka++)
                {//教科指定
                    for (int kamoku = 0; kamoku < _Doc._MaxKamoku; kamoku++)
                    {//科目指定
                        for (int ab = 0; ab < _Doc._MaxAbc; ab++)
                        {//abc指定
                            for (int gakki = 0; gakki < 3; gakki++)
                            {//学期指定
                                for (int kanten = 0; kanten < 3; kanten++)
                                {//観点指定                                    
                                    for (int kumi = 0; kumi < _Doc._MaxKumi; kumi++)
                                    {//組指定
                                        for (int ban = 0; ban < 45; ban++)
                                        {//番指定
                                            // Cells with a Kiso flag other than 1 are skipped, so
                                            // their ratings are never converted.
                                            if (_Doc.GetKamokuKantenKiso(kyoka, kamoku, ab, gakki, kanten, kumi, ban) == 1)
                                            {//基礎項目を有効に指定
                                                if (_Doc.GetKamokuKanten(kyoka, kamoku, ab, gakki, kanten, kumi, ban) == 4)
                                                {
                                                    _Doc.SetKamokuKanten(kyoka, kamoku, ab, gakki, kanten, kumi, ban, 3);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }else if(radConvert2.Checked){
                // Rule 2 lowers 4 to 3 and 3 to 2, leaving 2 and 1 unchanged, so the former 3 and
                // 2 both end up as 2.
                for (int kyoka = 0; kyoka < 10; kyoka++)
                {//教科指定
                    for (int kamoku = 0; kamoku < _Doc._MaxKamoku; kamoku++)
                    {//科目指定
                        for (int ab = 0; ab < _Doc._MaxAbc; ab++)
                        {//abc指定
                            for (int gakki = 0; gakki < 3; gakki++)
                            {//学期指定
                                for (int kanten = 0; kanten < 3; kanten++)
                                {//観点指定                                 
                                    for (int kumi = 0; kumi < _Doc._MaxKumi; kumi++)
                                    {//組指定
                                        for (int ban = 0; ban < 45; ban++)
                                        {//番指定
                                            if (_Doc.GetKamokuKantenKiso(kyoka, kamoku, ab, gakki, kanten, kumi, ban) == 1)
                                            {//基礎項目を有効に指定
                                                // The value is read once and written once per cell,
                                                // so a 4 becomes 3 and is not lowered again to 2 in
                                                // the same pass.
                                                switch (_Doc.GetKamokuKanten(kyoka, kamoku, ab, gakki, kanten, kumi, ban)) {
                                                    case 4:
                                                        _Doc.SetKamokuKanten(kyoka, kamoku, ab, gakki, kanten, kumi, ban, 3);
                                                        break;
                                                    case 3:
                                                        _Doc.SetKamokuKanten(kyoka, kamoku, ab, gakki, kanten, kumi, ban, 2);
                                                        break;
                                                    default://それ以外は移動しない
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Rule 3 lowers 4, 3 and 2 each by one, leaving 1 unchanged, so the former 2 and 1
                // both end up as 1.
                for (int kyoka = 0; kyoka < 10; kyoka++)
                {//教科指定
                    for (int kamoku = 0; kamoku < _Doc._MaxKamoku; kamoku++)
                    {//科目指定
                        for (int ab = 0; ab < _Doc._MaxAbc; ab++)
                        {//abc指定
                            for (int gakki = 0; gakki < 3; gakki++)
                            {//学期指定
                                for (int kanten = 0; kanten < 3; kanten++)
                                {//観点指定                                    
                                    for (int kumi = 0; kumi < _Doc._MaxKumi; kumi++)
                                    {//組指定
                                        for (int ban = 0; ban < 45; ban++)
                                        {//番指定
                                            if (_Doc.GetKamokuKantenKiso(kyoka, kamoku, ab, gakki, kanten, kumi, ban) == 1)
                                            {//基礎項目を有効に指定
                                                // Example: a cell holding 4 becomes 3 in this pass;
                                                // running the conversion again would read that 3 and
                                                // make it 2.
                                                switch (_Doc.GetKamokuKanten(kyoka, kamoku, ab, gakki, kanten, kumi, ban)) {
                                                    case 4:
                                                        _Doc.SetKamokuKanten(kyoka, kamoku, ab, gakki, kanten, kumi, ban, 3);
                                                        break;
                                                    case 3:
                                                        _Doc.SetKamokuKanten(kyoka, kamoku, ab, gakki, kanten, kumi, ban, 2);
                                                        break;
                                                    case 2:
                                                        _Doc.SetKamokuKanten(kyoka, kamoku, ab, gakki, kanten, kumi, ban, 1);
                                                        break;
                                                    default://それ以外は移動しない
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shared by all four check boxes; unticking any one of them disables the button again, so
        /// the conversion can start only while all four confirmations are ticked.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked && checkBox2.Checked && checkBox3.Checked && checkBox4.Checked) {
                btnConvertOk.Enabled = true;
            }else{
                btnConvertOk.Enabled = false;
            }
        }

        /// <summary>
        /// InitializeComponent must run first to create the controls the handlers use; the given
        /// document is then kept for the click handler to modify.
        /// </summary>
        public frmKantenConvert(ClsDocument pDoc) {
            InitializeComponent();
            this._Doc = pDoc;
        }     
    }
}
