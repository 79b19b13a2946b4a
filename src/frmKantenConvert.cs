using System;
using System.Windows.Forms;

namespace ObraVio
{
    public partial class frmKantenConvert : Form
    {
        private ClsDocument _Doc;

        /// <summary>
        /// Rewrites the grades in _Doc in place and keeps no copy. Running it again shifts already
        /// converted cells a second time: under the third rule a cell at 4 becomes 3 on the first
        /// run and 2 on the second. This is why the dialog asks for a single conversion. The
        /// button's DialogResult is OK, so the form closes after this handler returns.
        /// </summary>
        private void btnConvertOk_Click(object sender, EventArgs e)
        {          
            // Exactly one rule runs. radConvert1 is checked by default, and anything other than
            // the first two radios falls to the third rule.
            if (radConvert1.Checked) {
                // The loop bounds cover 10*9*3*3*3*9*45 = 984,150 index combinations on every run,
                // whether or not they hold data. Each loop nest must keep the same bounds as the
                // other two, or the rules would touch different cells.
                for (int l2 = 0; l2 < 10; l2++)
                {//科目別指定
                    for (int kyoka = 0; kyoka < 9; kyoka++)
                    {//教科指定
                        for (int kumikae1 = 0; kumikae1 < 3; kumikae1++)
                        {//観点組替1指定
                            for (int kumikae2 = 0; kumikae2 < 3; kumikae2++)
                            {//観点組替2指定
                                for (int bunya = 0; bunya < 3; bunya++)
                                {//分野指定                                    
                                    for (int grade = 0; grade < 9; grade++)
                                    {//学年指定
                                        for (int c3 = 0; c3 < 45; c3++)
                                        {//レベル指定
                                            // Only cells whose Kiso flag equals 1 are converted.
                                            // Every other cell keeps its value under all three
                                            // rules.
                                            if (_Doc.GetKamokuKantenKiso(l2, kyoka, kumikae1, kumikae2, bunya, grade, c3) == 1)
                                            {//基礎項目を有効に指定
                                                // The first rule changes only 4 to 3, so cells at 4
                                                // and 3 both end at 3. Values 2 and 1 stay as they
                                                // are.
                                                if (_Doc.GetKamokuKanten(l2, kyoka, kumikae1, kumikae2, bunya, grade, c3) == 4)
                                                {
                                                    _Doc.SetKamokuKanten(l2, kyoka, kumikae1, kumikae2, bunya, grade, c3, 3);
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
                for (int l2 = 0; l2 < 10; l2++)
                {//科目別指定
                    for (int kyoka = 0; kyoka < 9; kyoka++)
                    {//教科指定
                        for (int kumikae1 = 0; kumikae1 < 3; kumikae1++)
                        {//観点組替1指定
                            for (int kumikae2 = 0; kumikae2 < 3; kumikae2++)
                            {//観点組替2指定
                                for (int bunya = 0; bunya < 3; bunya++)
                                {//分野指定                                 
                                    for (int grade = 0; grade < 9; grade++)
                                    {//学年指定
                                        for (int c3 = 0; c3 < 45; c3++)
                                        {//レベル指定
                                            if (_Doc.GetKamokuKantenKiso(l2, kyoka, kumikae1, kumikae2, bunya, grade, c3) == 1)
                                            {//基礎項目を有効に指定
                                                // Each cell is read once and written at most once,
                                                // so a 4 becomes 3 and does not cascade on to 2 in
                                                // the same run. Looping the conversion per value
                                                // instead of per cell would break this.
                                                switch (_Doc.GetKamokuKanten(l2, kyoka, kumikae1, kumikae2, bunya, grade, c3)) {
                                                    case 4:
                                                        _Doc.SetKamokuKanten(l2, kyoka, kumikae1, kumikae2, bunya, grade, c3, 3);
                                                        break;
                                                    case 3:
                                                        _Doc.SetKamokuKanten(l2, kyoka, kumikae1, kumikae2, bunya, grade, c3, 2);
                                                        break;
                                                    // Under the second rule, values 2, 1 and anything
                                                    // outside 3..4 stay unchanged.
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
                for (int l2 = 0; l2 < 10; l2++)
                {//科目別指定
                    for (int kyoka = 0; kyoka < 9; kyoka++)
                    {//教科指定
                        for (int kumikae1 = 0; kumikae1 < 3; kumikae1++)
                        {//観点組替1指定
                            for (int kumikae2 = 0; kumikae2 < 3; kumikae2++)
                            {//観点組替2指定
                                for (int bunya = 0; bunya < 3; bunya++)
                                {//分野指定                                    
                                    for (int grade = 0; grade < 9; grade++)
                                    {//学年指定
                                        for (int c3 = 0; c3 < 45; c3++)
                                        {//レベル指定
                                            if (_Doc.GetKamokuKantenKiso(l2, kyoka, kumikae1, kumikae2, bunya, grade, c3) == 1)
                                            {//基礎項目を有効に指定
                                                // The third rule shifts every value from 2 to 4 down
                                                // by one, so 2 becomes 1 and merges with the
                                                // existing 1s.
                                                switch (_Doc.GetKamokuKanten(l2, kyoka, kumikae1, kumikae2, bunya, grade, c3)) {
                                                    case 4:
                                                        _Doc.SetKamokuKanten(l2, kyoka, kumikae1, kumikae2, bunya, grade, c3, 3);
                                                        break;
                                                    case 3:
                                                        _Doc.SetKamokuKanten(l2, kyoka, kumikae1, kumikae2, bunya, grade, c3, 2);
                                                        break;
                                                    case 2:
                                                        _Doc.SetKamokuKanten(l2, kyoka, kumikae1, kumikae2, bunya, grade, c3, 1);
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
        /// Shared by all four checkboxes. The convert button is enabled only while every caution is
        /// ticked, and unticking any of them disables it again.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ck = (CheckBox)sender;
            if (checkBox1.Checked && checkBox2.Checked && checkBox3.Checked && checkBox4.Checked) {
                btnConvertOk.Enabled = true;
            }else{
                btnConvertOk.Enabled = false;
            }
        }

        /// <summary>
        /// The form converts the document passed in here directly and makes no copy of it.
        /// </summary>
        public frmKantenConvert(ClsDocument pDoc) {
            InitializeComponent();
            this._Doc = pDoc;
        }     
    }
}
