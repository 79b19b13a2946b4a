/*
 * Turns per-student marks read from a ClsDocument into weighted totals, standard scores, head
 * counts, sums and ranks, and keeps them in fixed arrays that the getters read. Students sit in
 * 405 slots: kumi index times 45 plus a position index from 0 to 44, across 9 kumi. OnKeisan must
 * run first for a test. It fills the weighted totals, negative codes and koza and kumi sums that
 * OnJyunni ranks and that OnKeisanKeitoBan compares. OnKeisanKeitoNin counts the ids from
 * GetShinroShiboStudent per slot and kumi. OnKeisanKeitoBan ranks each student among those sharing
 * one of these ids.
 */
using System;

namespace ObraVio
{
    class clsTest
    {
        /// <summary>
        /// Array bounds. The ClsDocument counts used as loop limits must not exceed them. Since 405
        /// = 9 × 45, each kumi owns 45 consecutive student slots, so 45 and _MaxStudent / _MaxKumi
        /// are the same stride throughout.
        /// </summary>
        private const int _MaxKyoka = 19;
        private const int _MaxKamoku = 9;
        private const int _MaxAbc = 3;
        private const int _MaxStudent = 405;
        private const int _MaxKumi = 9;
        private const int _MaxSex = 2;
        private const int _MaxKeito = 21;
        private const int _MaxShibo = 3;

        private ClsDocument _Doc;
        /// <summary>
        /// Standard score per kyoka, kamoku, ab and student slot, written only for students whose
        /// GetKamokuSotenKiso code is 1.
        /// </summary>
        private double[,,,] _StudentHensa = new double[_MaxKyoka, _MaxKamoku, _MaxAbc, _MaxStudent];
        /// <summary>
        /// Sum of the raw-score weights over checked subjects, or a negative code. It holds -1, -2
        /// or -3, and the code with the largest magnitude seen so far sticks.
        /// </summary>
        private int[] _StudentGTenKamoku = new int[_MaxStudent];
        /// <summary>
        /// Weighted raw-score total, where each subject's term is rounded to a whole number before
        /// it is added.
        /// </summary>
        private int[] _StudentGTen = new int[_MaxStudent];
        /// <summary>
        /// Same scheme as _StudentGTenKamoku, but built from the standard-score weights, so its
        /// negative codes are set in step with it.
        /// </summary>
        private int[] _StudentGHensaKamoku = new int[_MaxStudent];
        /// <summary>
        /// Weighted standard-score total, kept unrounded.
        /// </summary>
        private double[] _StudentGHensa = new double[_MaxStudent];
        /// <summary>
        /// Koza sums: the fourth index is the koza id from GetKamokuKozaId or GetRuikeiId, which
        /// must fall in 0 to 8. The last index is the value from GetStudentSexInt, 0 or 1.
        /// </summary>
        private int[,,,,] _KozaGTen = new int[_MaxKyoka, _MaxKamoku, _MaxAbc, _MaxKumi, _MaxSex];
        private double[,,,,] _KozaGHensa = new double[_MaxKyoka, _MaxKamoku, _MaxAbc, _MaxKumi, _MaxSex];
        private int[,,,,] _KozaGNin = new int[_MaxKyoka, _MaxKamoku, _MaxAbc, _MaxKumi, _MaxSex];
        /// <summary>
        /// Same sums as the koza arrays, but the fourth index is the kumi itself.
        /// </summary>
        private int[,,,,] _KumiGTen = new int[_MaxKyoka, _MaxKamoku, _MaxAbc, _MaxKumi, _MaxSex];
        private double[,,,,] _KumiGHensa = new double[_MaxKyoka, _MaxKamoku, _MaxAbc, _MaxKumi, _MaxSex];
        private int[,,,,] _KumiGNin = new int[_MaxKyoka, _MaxKamoku, _MaxAbc, _MaxKumi, _MaxSex];
        /// <summary>
        /// Counts every student in a kumi with any code 1 to 4, not only code 1.
        /// </summary>
        private int[,,,] _KumiRNin = new int[_MaxKyoka, _MaxKamoku, _MaxAbc, _MaxKumi];
        /// <summary>
        /// Ranks by weighted-total ratio. An H rank is within one kumi, and an R rank is across all
        /// kumi sharing a GetRuikeiId.
        /// </summary>
        private int[] _JyunniGSotenH = new int[_MaxStudent];
        private int[] _JyunniGHensaH = new int[_MaxStudent];
        private int[] _JyunniGSotenR = new int[_MaxStudent];
        private int[] _JyunniGHensaR = new int[_MaxStudent];
        /// <summary>
        /// Rank per subject among code-1 students in the same koza, or 0 for students without code
        /// 1.
        /// </summary>
        private int[,,,] _JyunniKamoku = new int[_MaxKyoka, _MaxKamoku, _MaxAbc, _MaxStudent];

        /// <summary>
        /// Students with a positive weight total, per kumi and GetStudentSexInt value.
        /// </summary>
        private int[,] _ninKumi = new int[_MaxKumi, _MaxSex];
        /// <summary>
        /// Indexed by ruikei id rather than by kumi, despite having kumi-sized rows.
        /// </summary>
        private int[,] _ninRuikei = new int[_MaxKumi, _MaxSex];

        /// <summary>
        /// Count of students per id and slot.
        /// </summary>
        private int[,] _KeitoNin = new int[_MaxKeito, _MaxShibo];
        /// <summary>
        /// Per student, slot k and last slot m, the rank among students sharing the slot-k id.
        /// </summary>
        private int[,,] _KeitoBan = new int[_MaxStudent, _MaxShibo, _MaxShibo];
        /// <summary>
        /// Same count as _KeitoNin, split by kumi.
        /// </summary>
        private int[,,] _KeitoCls = new int[_MaxKeito, _MaxKumi, _MaxShibo];

        public clsTest(ClsDocument pDoc)
        {
            this._Doc = pDoc;
        }

        /// <summary>
        /// Computes the weighted totals, koza and kumi sums, and standard scores for test myTest,
        /// in two passes per checked subject. The first pass gathers counts, sums and squared sums.
        /// The second pass needs the complete koza sums from every kumi before it can score anyone.
        /// tmpChk chooses the subjects. tmpFlag 0 groups by GetKamokuKozaId, and any other value
        /// groups by GetRuikeiId. tmpHijyu gives the raw-score weight at [.., .., 0] and the
        /// standard-score weight at [.., .., 1].
        /// </summary>
        public void OnKeisan(int myTest, int tmpFlag, bool[,] tmpChk, int[,,] tmpHijyu)
        {
            // Sum of squared raw scores per koza, covering both GetStudentSexInt values. It is
            // local, so each call starts from zero.
            double[,,,] Sysum = new double[_MaxKyoka, _MaxKamoku, _MaxAbc, _MaxKumi];
            for (int i = 0; i < _MaxStudent; i++)
            {
                this._StudentGTenKamoku[i] = 0;
                this._StudentGTen[i] = 0;
                this._StudentGHensaKamoku[i] = 0;
                this._StudentGHensa[i] = 0;
            }
            // Clears only up to the ClsDocument bounds. Entries beyond them keep whatever they
            // held.
            for (int i = 0; i < _Doc._MaxKyoka; i++)
            {
                for (int j = 0; j < _Doc._MaxKamoku; j++)
                {
                    for (int ab = 0; ab < _Doc._MaxAbc; ab++)
                    {
                        for (int k = 0; k < _MaxKumi; k++)
                        {
                            for (int m = 0; m < _MaxSex; m++)
                            {
                                this._KozaGNin[i, j, ab, k, m] = 0;
                                this._KozaGTen[i, j, ab, k, m] = 0;
                                this._KozaGHensa[i, j, ab, k, m] = 0;
                                this._KumiGNin[i, j, ab, k, m] = 0;
                                this._KumiGTen[i, j, ab, k, m] = 0;
                                this._KumiGHensa[i, j, ab, k, m] = 0;
                            }
                            this._KumiRNin[i, j, ab, k] = 0;
                        }
                    }
                }
            }

            for (int i = 0; i < _Doc._MaxKyoka; i++)
            {
                for (int j = 0; j < _Doc._MaxKamoku; j++)
                {
                    for (int ab = 0; ab < _Doc._MaxAbc; ab++)
                    {
                        // tmpChk rows flatten kyoka and kamoku with a stride of 9. For example,
                        // kyoka 2 and kamoku 3 read row 21.
                        if (tmpChk[i * _MaxKamoku + j, ab])
                        {
                            for (int k = 0; k < _Doc._MaxKumi; k++)
                            {
                                int memKozaId, hijyu;
                                // The koza id decides which students share a mean and a standard
                                // deviation.
                                if (tmpFlag == 0)
                                {
                                    memKozaId = this._Doc.GetKamokuKozaId(i, j, k, ab);
                                }
                                else
                                {
                                    memKozaId = this._Doc.GetRuikeiId(k);
                                }
                                // Position 0 to 44 in kumi k. The student slot is k * 45 + m.
                                for (int m = 0; m < _MaxStudent / _MaxKumi; m++)
                                {
                                    // Index 0 holds the weight applied to the raw score.
                                    hijyu = tmpHijyu[i * _MaxKamoku + j, ab, 0];
                                    switch (_Doc.GetKamokuSotenKiso(i, j, ab, myTest, k, m))
                                    {
                                        //本人受験
                                        case 1:
                                            // Code 1 adds to the student's totals only while no
                                            // negative code has been set. Once any subject sets a
                                            // code, later subjects stop adding.
                                            if (_StudentGTenKamoku[k * 45 + m] >= 0)
                                            {
                                                _StudentGTenKamoku[k * 45 + m] += hijyu;
                                                // The weighted term is rounded through the "{0:0}"
                                                // format before it is added. For example, 73 with
                                                // weight 50 gives 36.5, which adds 37.
                                                _StudentGTen[k * 45 + m] += Convert.ToInt32(string.Format("{0:0}", _Doc.GetKamokuSoten(i, j, ab, myTest, k * _MaxStudent / _MaxKumi + m) * hijyu / 100.0));
                                            }
                                            // Koza and kumi counts and sums include every code-1
                                            // student, even one whose own totals hold a negative
                                            // code.
                                            _KozaGNin[i, j, ab, memKozaId, _Doc.GetStudentSexInt(k, m)]++;
                                            _KozaGTen[i, j, ab, memKozaId, _Doc.GetStudentSexInt(k, m)] += _Doc.GetKamokuSoten(i, j, ab, myTest, k * _MaxStudent / _MaxKumi + m);
                                            Sysum[i, j, ab, memKozaId] += Math.Pow(_Doc.GetKamokuSoten(i, j, ab, myTest, k * _MaxStudent / _MaxKumi + m), 2);
                                            _KumiGNin[i, j, ab, k, _Doc.GetStudentSexInt(k, m)]++;
                                            _KumiGTen[i, j, ab, k, _Doc.GetStudentSexInt(k, m)] += _Doc.GetKamokuSoten(i, j, ab, myTest, k * _MaxStudent / _MaxKumi + m);
                                            _KumiRNin[i, j, ab, k]++;
                                            break;
                                        //欠席
                                        case 2:
                                            // Code 2 sets -1 only when no code is present yet, so
                                            // it never replaces -2 or -3.
                                            if (_StudentGTenKamoku[k * 45 + m] >= 0)
                                            {
                                                _StudentGTenKamoku[k * 45 + m] = -1;
                                                _StudentGHensaKamoku[k * 45 + m] = -1;
                                            }
                                            _KumiRNin[i, j, ab, k]++;
                                            break;
                                        //数値等
                                        case 3:
                                            // Code 3 replaces 0 or -1 with -2 but leaves -3 in
                                            // place.
                                            if (_StudentGTenKamoku[k * 45 + m] >= -1)
                                            {
                                                _StudentGTenKamoku[k * 45 + m] = -2;
                                                _StudentGHensaKamoku[k * 45 + m] = -2;
                                            }
                                            _KumiRNin[i, j, ab, k]++;
                                            break;
                                        //「－」「＊」
                                        case 4:
                                            // Code 4 sets -3 from any state, so -3 always wins.
                                            if (_StudentGTenKamoku[k * 45 + m] >= -2)
                                            {
                                                _StudentGTenKamoku[k * 45 + m] = -3;
                                                _StudentGHensaKamoku[k * 45 + m] = -3;
                                            }
                                            _KumiRNin[i, j, ab, k]++;
                                            break;
                                    }
                                }
                            }
                            // A separate loop is needed because a koza can span several kumi. Its
                            // mean and spread are known only after every kumi has been read.
                            for (int k = 0; k < _Doc._MaxKumi; k++)
                            {
                                // If kumi k has code-1 students, they were counted into memKozaId,
                                // so the divisions below never divide by zero.
                                if (GetKumiGNin(i, j, ab, k) > 0)
                                {
                                    int memKozaId;
                                    if (tmpFlag == 0)
                                    {
                                        memKozaId = this._Doc.GetKamokuKozaId(i, j, k, ab);
                                    }
                                    else
                                    {
                                        memKozaId = this._Doc.GetRuikeiId(k);
                                    }
                                    // Population standard deviation from mean of squares minus
                                    // square of mean. For scores 60 and 80: 10000/2 − 70² = 100,
                                    // giving a deviation of 10.
                                    double memS2 = Math.Sqrt(Sysum[i, j, ab, memKozaId] / GetKozaGNin(i, j, ab, memKozaId) - Math.Pow(GetKozaGTen(i, j, ab, memKozaId) / (double)GetKozaGNin(i, j, ab, memKozaId), 2));
                                    int hijyu;
                                    for (int m = 0; m < _MaxStudent / _MaxKumi; m++)
                                    {
                                        // Index 1 holds the weight applied to the standard score.
                                        hijyu = tmpHijyu[i * _MaxKamoku + j, ab, 1];
                                        if (_Doc.GetKamokuSotenKiso(i, j, ab, myTest, k, m) == 1)
                                        {
                                            // When every student in the koza has the same score,
                                            // everyone gets 50.
                                            if (memS2 == 0)
                                            {
                                                _StudentHensa[i, j, ab, k * 45 + m] = 50;
                                            }
                                            else
                                            {
                                                // Score minus the koza mean, times 10 over the
                                                // deviation, plus 50. With mean 70 and deviation 10,
                                                // a score of 80 gives 60.
                                                _StudentHensa[i, j, ab, k * 45 + m] = (_Doc.GetKamokuSoten(i, j, ab, myTest, k * _MaxStudent / _MaxKumi + m) - GetKozaGTen(i, j, ab, memKozaId) / (double)GetKozaGNin(i, j, ab, memKozaId)) * 10 / memS2 + 50;
                                            }
                                            // Students with a negative code keep it, and their
                                            // standard-score totals are left alone.
                                            if (_StudentGHensaKamoku[k * 45 + m] >= 0)
                                            {
                                                _StudentGHensaKamoku[k * 45 + m] += hijyu;
                                                _StudentGHensa[k * 45 + m] += _StudentHensa[i, j, ab, k * 45 + m] * hijyu / 100.0;
                                            }
                                            // These are sums of standard scores. Callers divide by
                                            // the matching GNin count to get an average.
                                            _KozaGHensa[i, j, ab, memKozaId, _Doc.GetStudentSexInt(k, m)] += _StudentHensa[i, j, ab, k * 45 + m];
                                            _KumiGHensa[i, j, ab, k, _Doc.GetStudentSexInt(k, m)] += _StudentHensa[i, j, ab, k * 45 + m];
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
        /// myId is kumi * 45 + position. The value holds only for students with code 1 in the
        /// latest OnKeisan.
        /// </summary>
        public double GetStudentHensa(int myKyoka, int myKamoku, int myAb, int myId)
        {
            return this._StudentHensa[myKyoka, myKamoku, myAb, myId];
        }


        /// <summary>
        /// A positive value is a weight total. 0 means nothing was added, and -1 to -3 are the
        /// codes set in OnKeisan.
        /// </summary>
        public int GetStudentGTenKamoku(int myId)
        {
            return this._StudentGTenKamoku[myId];
        }


        public int GetStudentGHensaKamoku(int myId)
        {
            return this._StudentGHensaKamoku[myId];
        }


        public int GetStudentGTen(int myId)
        {
            return this._StudentGTen[myId];
        }


        public double GetStudentGHensa(int myId)
        {
            return this._StudentGHensa[myId];
        }


        /// <summary>
        /// The overload without a sex index adds both GetStudentSexInt values. The same pattern
        /// holds for the Ten, Hensa and kumi getters below.
        /// </summary>
        public int GetKozaGNin(int myKyoka, int myKamoku, int myAb, int myKoza)
        {
            return _KozaGNin[myKyoka, myKamoku, myAb, myKoza, 0] + _KozaGNin[myKyoka, myKamoku, myAb, myKoza, 1];
        }

        public int GetKozaGNin(int myKyoka, int myKamoku, int myAb, int myKoza, int mySex)
        {
            return this._KozaGNin[myKyoka, myKamoku, myAb, myKoza, mySex];
        }


        public int GetKozaGTen(int myKyoka, int myKamoku, int myAb, int myKoza)
        {
            return this._KozaGTen[myKyoka, myKamoku, myAb, myKoza, 0] + _KozaGTen[myKyoka, myKamoku, myAb, myKoza, 1];
        }

        public int GetKozaGTen(int myKyoka, int myKamoku, int myAb, int myKoza, int mySex)
        {
            return this._KozaGTen[myKyoka, myKamoku, myAb, myKoza, mySex];
        }


        public double GetKozaGHensa(int myKyoka, int myKamoku, int myAb, int myKoza)
        {
            return this._KozaGHensa[myKyoka, myKamoku, myAb, myKoza, 0] + _KozaGHensa[myKyoka, myKamoku, myAb, myKoza, 1];
        }

        public double GetKozaGHensa(int myKyoka, int myKamoku, int myAb, int myKoza, int mySex)
        {
            return this._KozaGHensa[myKyoka, myKamoku, myAb, myKoza, mySex];
        }


        /// <summary>
        /// Includes absent and other coded students, unlike GetKumiGNin, which counts only code 1.
        /// </summary>
        public int GetKumiRNin(int myKyoka, int myKamoku, int myAb, int myKumi)
        {
            return this._KumiRNin[myKyoka, myKamoku, myAb, myKumi];
        }
        public int GetKumiGNin(int myKyoka, int myKamoku, int myAb, int myKumi)
        {
            return this._KumiGNin[myKyoka, myKamoku, myAb, myKumi, 0] + _KumiGNin[myKyoka, myKamoku, myAb, myKumi, 1];
        }
        public int GetKumiGNin(int myKyoka, int myKamoku, int myAb, int myKumi, int mySex)
        {
            return this._KumiGNin[myKyoka, myKamoku, myAb, myKumi, mySex];
        }


        public int GetKumiGTen(int myKyoka, int myKamoku, int myAb, int myKumi)
        {
            return this._KumiGTen[myKyoka, myKamoku, myAb, myKumi, 0] + _KumiGTen[myKyoka, myKamoku, myAb, myKumi, 1];
        }

        public int GetKumiGTen(int myKyoka, int myKamoku, int myAb, int myKumi, int mySex)
        {
            return this._KumiGTen[myKyoka, myKamoku, myAb, myKumi, mySex];
        }


        public double GetKumiGHensa(int myKyoka, int myKamoku, int myAb, int myKumi)
        {
            return this._KumiGHensa[myKyoka, myKamoku, myAb, myKumi, 0] + _KumiGHensa[myKyoka, myKamoku, myAb, myKumi, 1];
        }

        public double GetKumiGHensa(int myKyoka, int myKamoku, int myAb, int myKumi, int mySex)
        {
            return this._KumiGHensa[myKyoka, myKamoku, myAb, myKumi, mySex];
        }


        /// <summary>
        /// Ranks the totals from OnKeisan, which must already have run with the same myTest,
        /// tmpFlag and tmpChk. For each kumi it computes the H and R ranks of the weighted raw and
        /// standard totals, the head counts, and per-subject ranks within each koza.
        /// </summary>
        public void OnJyunni(int myTest, int tmpFlag, bool[,] tmpChk)
        {
            //得点率計算
            for (int i = 0; i < _Doc._MaxKumi; i++)
            {
                for (int j = 0; j < _MaxSex; j++)
                {
                    _ninKumi[i, j] = 0;
                }
                // For each student in kumi i, the ranked value is the weighted total divided by
                // its weight total. For example, 150 over 200 gives 75.
                for (int j = 0; j < _MaxStudent / _MaxKumi; j++)
                {
                    // Only students with a positive weight total are ranked or counted. Rank
                    // arrays for the others are not written here.
                    if (_StudentGTenKamoku[i * _MaxStudent/_MaxKumi + j] > 0)
                    {
                        _ninKumi[i, _Doc.GetStudentSexInt(i, j)]++;
                        // Rank is 1 plus the number of students with a strictly higher ratio, so
                        // ties share a rank. Ratios 90, 90 and 80 give ranks 1, 1 and 3.
                        _JyunniGSotenH[i * 45 + j] = 1;
                        for (int k = 0; k < _MaxStudent / _MaxKumi; k++)
                        {
                            if (_StudentGTenKamoku[i * _MaxStudent / _MaxKumi + k] > 0 && _StudentGTen[i * _MaxStudent / _MaxKumi + j] * 100.0 / _StudentGTenKamoku[i * _MaxStudent / _MaxKumi + j] < _StudentGTen[i * _MaxStudent / _MaxKumi + k] * 100.0 / _StudentGTenKamoku[i * _MaxStudent / _MaxKumi + k])
                            {
                                _JyunniGSotenH[i * _MaxStudent / _MaxKumi + j]++;
                            }
                        }
                        _JyunniGSotenR[i * _MaxStudent / _MaxKumi + j] = 1;
                        // The R rank compares against every kumi whose GetRuikeiId matches kumi
                        // i's, including kumi i itself.
                        for (int k = 0; k < _Doc._MaxKumi; k++)
                        {
                            if (_Doc.GetRuikeiId(i) == _Doc.GetRuikeiId(k))
                            {
                                for (int m = 0; m < _MaxStudent / _MaxKumi; m++)
                                {
                                    if (_StudentGTenKamoku[k * _MaxStudent / _MaxKumi + m] > 0 && _StudentGTen[i * _MaxStudent/_MaxKumi + j] * 100.0 / _StudentGTenKamoku[i * _MaxStudent/_MaxKumi + j] < _StudentGTen[k * _MaxStudent/_MaxKumi + m] * 100.0 / _StudentGTenKamoku[k * _MaxStudent/_MaxKumi + m])
                                    {
                                        _JyunniGSotenR[i * _MaxStudent / _MaxKumi + j]++;
                                    }
                                }
                            }
                        }
                    }
                    // Same ranking as above, but applied to the weighted standard-score totals.
                    if (_StudentGHensaKamoku[i * _MaxStudent / _MaxKumi + j] > 0)
                    {
                        _JyunniGHensaH[i * _MaxStudent / _MaxKumi + j] = 1;
                        for (int k = 0; k < _MaxStudent / _MaxKumi; k++)
                        {
                            if (_StudentGHensaKamoku[i * _MaxStudent / _MaxKumi + k] > 0 && _StudentGHensa[i * _MaxStudent / _MaxKumi + j] * 100.0 / _StudentGHensaKamoku[i * _MaxStudent / _MaxKumi + j] < _StudentGHensa[i * _MaxStudent / _MaxKumi + k] * 100.0 / _StudentGHensaKamoku[i * _MaxStudent / _MaxKumi + k])
                            {
                                _JyunniGHensaH[i * _MaxStudent / _MaxKumi + j]++;
                            }
                        }
                        _JyunniGHensaR[i * _MaxStudent / _MaxKumi + j] = 1;
                        for (int k = 0; k < _Doc._MaxKumi; k++)
                        {
                            if (_Doc.GetRuikeiId(i) == _Doc.GetRuikeiId(k))
                            {
                                for (int l = 0; l < _MaxStudent / _MaxKumi; l++)
                                {
                                    if (_StudentGHensaKamoku[k * _MaxStudent / _MaxKumi + l] > 0 && _StudentGHensa[i * _MaxStudent / _MaxKumi + j] * 100.0 / _StudentGHensaKamoku[i * _MaxStudent / _MaxKumi + j] < _StudentGHensa[k * _MaxStudent / _MaxKumi + l] * 100.0 / _StudentGHensaKamoku[k * _MaxStudent / _MaxKumi + l])
                                    {
                                        _JyunniGHensaR[i * _MaxStudent / _MaxKumi + j]++;
                                    }
                                }
                            }
                        }
                    }
                }

                // Here i is used as a ruikei id. Every kumi j with GetRuikeiId(j) == i adds to it,
                // so only ids below _Doc._MaxKumi are ever counted.
                for (int j = 0; j < _MaxSex; j++)
                {
                    _ninRuikei[i, j] = 0;
                }
                for (int j = 0; j < _Doc._MaxKumi; j++)
                {
                    if (i == _Doc.GetRuikeiId(j))
                    {
                        for (int k = 0; k < _MaxStudent / _MaxKumi; k++)
                        {
                            if (_StudentGTenKamoku[j * _MaxStudent / _MaxKumi + k] > 0)
                            {
                                _ninRuikei[i, _Doc.GetStudentSexInt(j, k)]++;
                            }
                        }
                    }
                }

                // Per-subject ranks for kumi i, done only for checked subjects where kumi i has
                // code-1 students.
                for (int j = 0; j < _Doc._MaxKyoka; j++)
                {
                    for (int k = 0; k < _Doc._MaxKamoku; k++)
                    {
                        for (int m = 0; m < _Doc._MaxAbc; m++)
                        {
                            if (tmpChk[j * _MaxKamoku + k, m] && GetKumiGNin(j, k, m, i) > 0)
                            {
                                int memKozaId;
                                if (tmpFlag == 0)
                                {
                                    memKozaId = this._Doc.GetKamokuKozaId(j, k, i, m);
                                }
                                else
                                {
                                    memKozaId = this._Doc.GetRuikeiId(i);
                                }
                                for (int l = 0; l < _MaxStudent / _MaxKumi; l++)
                                {
                                    if (_Doc.GetKamokuSotenKiso(j, k, m, myTest, i, l) == 1)
                                    {
                                        // Rank on the raw score against code-1 students in every
                                        // kumi whose koza id matches, using the same tmpFlag rule
                                        // as OnKeisan. Only strictly higher scores count.
                                        _JyunniKamoku[j, k, m, i * _MaxStudent / _MaxKumi + l] = 1;
                                        for (int n = 0; n < _Doc._MaxKumi; n++)
                                        {
                                            int memKozaId2;
                                            if (tmpFlag == 0)
                                            {
                                                memKozaId2 = this._Doc.GetKamokuKozaId(j, k, n, m);
                                            }
                                            else
                                            {
                                                memKozaId2 = this._Doc.GetRuikeiId(n);
                                            }
                                            if (memKozaId == memKozaId2)
                                            {
                                                for (int p = 0; p < _MaxStudent / _MaxKumi; p++)
                                                {
                                                    if (_Doc.GetKamokuSotenKiso(j, k, m, myTest, n, p) == 1 && _Doc.GetKamokuSoten(j, k, m, myTest, i * _MaxStudent / _MaxKumi + l) < _Doc.GetKamokuSoten(j, k, m, myTest, n * _MaxStudent / _MaxKumi + p))
                                                    {
                                                        _JyunniKamoku[j, k, m, i * _MaxStudent / _MaxKumi + l]++;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // 0 marks a student without code 1 in this subject.
                                        _JyunniKamoku[j, k, m, i * _MaxStudent / _MaxKumi + l] = 0;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// These getters take kumi and position and form the slot as kumi * 45 + position.
        /// </summary>
        public int GetJyunniGSotenH(int myKumi, int myBan)
        {
            return this._JyunniGSotenH[myKumi * _MaxStudent/_MaxKumi + myBan];
        }


        public int GetJyunniGHensaH(int myKumi, int myBan)
        {
            return this._JyunniGHensaH[myKumi * _MaxStudent / _MaxKumi + myBan];
        }


        public int GetJyunniGSotenR(int myKumi, int myBan)
        {
            return this._JyunniGSotenR[myKumi * _MaxStudent / _MaxKumi + myBan];
        }


        public int GetJyunniGHensaR(int myKumi, int myBan)
        {
            return this._JyunniGHensaR[myKumi * _MaxStudent / _MaxKumi + myBan];
        }


        public int GetJyunniKamoku(int myKyoka, int myKamoku, int myAb, int myId)
        {
            return this._JyunniKamoku[myKyoka, myKamoku, myAb, myId];
        }


        /// <summary>
        /// Both counts reflect the latest OnJyunni call.
        /// </summary>
        public int GetNinKumi(int myKumi)
        {
            return this._ninKumi[myKumi,0] + _ninKumi[myKumi, 1];
        }

        public int GetNinKumi(int myKumi, int mySex)
        {
            return this._ninKumi[myKumi, mySex];
        }

        /// <summary>
        /// Takes a kumi and maps it to its ruikei id, so every kumi sharing an id returns the same
        /// count.
        /// </summary>
        public int GetNinRuikei(int myKumi)
        {
            return this._ninRuikei[_Doc.GetRuikeiId(myKumi), 0] + _ninRuikei[_Doc.GetRuikeiId(myKumi), 1];
        }
        public int GetNinRuikei(int myKumi, int mySex)
        {
            return this._ninRuikei[_Doc.GetRuikeiId(myKumi), mySex];
        }



        /// <summary>
        /// Counts how many students have each id from GetShinroShiboStudent in each of the 3 slots,
        /// both overall and per kumi. All 405 slots are read, and each returned id is used directly
        /// as an index, so it must be 0 to 20.
        /// </summary>
        public void OnKeisanKeitoNin()
        {
            for (int i = 0; i < _MaxKeito; i++)
            {
                for (int j = 0; j < _MaxShibo; j++)
                {
                    this._KeitoNin[i, j] = 0;
                    for (int k = 0; k < _Doc._MaxKumi; k++)
                    {
                        this._KeitoCls[i, k, j] = 0;
                    }
                }
            }

            for (int i = 0; i < _Doc._MaxKumi; i++)
            {
                for (int j = 0; j < _MaxStudent / _MaxKumi; j++)
                {
                    for (int k = 0; k < _MaxShibo; k++)
                    {
                        //進路志望
                        this._KeitoNin[this._Doc.GetShinroShiboStudent(i, j, k), k]++;
                        this._KeitoCls[this._Doc.GetShinroShiboStudent(i, j, k), i, k]++;
                    }
                }
            }
        }

        /// <summary>
        /// For each student, slot k and last slot m from k to 2, ranks the student among every slot
        /// 0..m entry holding the same id as the student's slot k. The ranking uses the
        /// standard-score averages from OnKeisan, which must run first.
        /// </summary>
        public void OnKeisanKeitoBan()
        {
            for (int i = 0; i < _Doc._MaxKumi; i++)
            {
                for (int j = 0; j < _MaxStudent / _MaxKumi; j++)
                {
                    for (int k = 0; k < _MaxShibo; k++)
                    {
                        int memId = this._Doc.GetShinroShiboStudent(i, j, k);
                        // A negative code means no standard-score average exists to compare. The
                        // value becomes a plain count of matching entries.
                        if (GetStudentGHensaKamoku(i * _MaxStudent / _MaxKumi + j) < 0)
                        {
                            // Only entries with m ≥ k are written. Those with m < k keep earlier
                            // values.
                            for (int m = k; m < _MaxShibo; m++)
                            {
                                // The count includes the student's own slot k, since k ≤ m.
                                this._KeitoBan[i * _MaxStudent / _MaxKumi + j, k, m] = 0;
                                // A negative id leaves the entry at its starting value.
                                if (memId >= 0)
                                {
                                    for (int p = 0; p < _Doc._MaxKumi; p++)
                                    {
                                        for (int q = 0; q < _MaxStudent / _MaxKumi; q++)
                                        {
                                            // Slots 0..m are scanned, so a student holding the
                                            // same id in two of those slots is counted twice.
                                            for (int r = 0; r < m + 1; r++)
                                            {
                                                if (this._Doc.GetShinroShiboStudent(i, j, k) == this._Doc.GetShinroShiboStudent(p, q, r))
                                                {
                                                    this._KeitoBan[i * _MaxStudent / _MaxKumi + j, k, m]++;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            for (int m = k; m < _MaxShibo; m++)
                            {
                                // Starts at 1 so that the student's own rank is 1 when nobody is
                                // ahead.
                                this._KeitoBan[i * _MaxStudent / _MaxKumi + j, k, m] = 1;
                                if (memId >= 0)
                                {
                                    for (int p = 0; p < _Doc._MaxKumi; p++)
                                    {
                                        for (int q = 0; q < _MaxStudent / _MaxKumi; q++)
                                        {
                                            for (int r = 0; r < m + 1; r++)
                                            {
                                                if (this._Doc.GetShinroShiboStudent(i, j, k) == this._Doc.GetShinroShiboStudent(p, q, r))
                                                {
                                                    // With a standard-score weight total of 0, every
                                                    // matching student is counted, the student included.
                                                    if (GetStudentGHensaKamoku(i * _MaxStudent / _MaxKumi + j) == 0)
                                                    {
                                                        this._KeitoBan[i * _MaxStudent / _MaxKumi + j, k, m]++;
                                                    }
                                                    else if (GetStudentGHensaKamoku(p * _MaxStudent / _MaxKumi + q) > 0 && GetStudentGHensa(i * _MaxStudent / _MaxKumi + j) / GetStudentGHensaKamoku(i * _MaxStudent / _MaxKumi + j) < GetStudentGHensa(p * _MaxStudent / _MaxKumi + q) / GetStudentGHensaKamoku(p * _MaxStudent / _MaxKumi + q))
                                                    {
                                                        // Counts only students with a positive weight total
                                                        // and a strictly higher average (GHensa / weight
                                                        // total). The student itself never passes the strict
                                                        // test.
                                                        this._KeitoBan[i * _MaxStudent / _MaxKumi + j, k, m]++;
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
        }

        /// <summary>
        /// myMade is the last slot included and must be at least myKiboId.
        /// </summary>
        public int GetKeitoStudentBan(int myStudentId, int myKiboId, int myMade)
        {
            return this._KeitoBan[myStudentId, myKiboId, myMade];
        }

        /// <summary>
        /// Cumulative count over slots 0..myMade. For myMade 1 it returns _KeitoNin for slot 0 plus
        /// slot 1.
        /// </summary>
        public int GetKeitoStudentNin(int myKeitoId, int myMade)
        {
            int i = 0;
            for (int j = 0; j < myMade + 1; j++)
            {
                i += this._KeitoNin[myKeitoId, j];
            }
            return i;
        }


        /// <summary>
        /// Count for one kumi and one slot only, with no cumulation.
        /// </summary>
        public int GetKeitoKumiNin(int myKeitoId, int myKumi, int myShibo)
        {
            return this._KeitoCls[myKeitoId, myKumi, myShibo];
        }

    }
}
