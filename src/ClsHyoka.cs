/*
 * Aggregates grade records from ClsDocument into per-student, per-class and per-course sums and
 * counts, credit totals, and class and class-type ranks, all held in fixed-size arrays. OnKeisan
 * must run first. For each term from 0 to myGakki it clears that term's slots, adds each selected
 * subject's overall grade (slot 0) and three viewpoint grades (slots 1–3), adds integrated-study
 * and Kotoba credits, then ranks students by average grade. Students are addressed everywhere as
 * class*45 + seat, and a student with any subject status other than 0 or 1 in a term is set to -1
 * and left out of that term's ranks. The Get methods only read the arrays: overloads without a
 * viewpoint argument read slot 0, and the others read viewpoint + 1.
 */
namespace ObraVio
{
    class ClsHyoka
    {
        /// <summary>
        /// Source of the loop limits (_MaxKyoka, _MaxKamoku, _MaxAbc, _MaxKumi), credits, status
        /// codes, grades and absences; OnKeisan reads it, and GetRuikeiNin uses it again for
        /// class-type ids.
        /// </summary>
        readonly ClsDocument _Doc;

        /// <summary>
        /// Per student id (class*45 + seat), term and slot, the number of graded records added, or
        /// -1 once the student is excluded for that term; slot 0 is the overall grade and slots 1–3
        /// the three viewpoints.
        /// </summary>
        int[,,] studentGKamoku = new int[405, 3, 4];        // 生徒の装具単位数　1つ目：クラス　2つ目：学期　3つめ：観点
        /// <summary>
        /// Grade sum matching the counts in studentGKamoku; it is set to 0 when the student is
        /// excluded, so sum/count is an average only while the count is positive.
        /// </summary>
        int[,,] studentGHyoka = new int[405, 3, 4];        // 生徒の装具単位数　1つ目：クラス　2つ目：学期　3つめ：観点
        /// <summary>
        /// Credits taken, where absences stay within the limit of sTanni * 11.
        /// </summary>
        int[] studentRishu = new int[405];              // クラス
        /// <summary>
        /// Credits earned, a part of studentRishu: grade above 1, or Kotoba status 1.
        /// </summary>
        int[] studentShutoku = new int[405];            // クラス

        /// <summary>
        /// Grade sums per course code; the clearing loop covers codes 100*class + 0..99.
        /// </summary>
        int[,,,,,] kozaGHyoka = new int[19, 9, 3, 900, 3, 4];      // 講座の評価        　　　　　　　　　　　　　　　　　　　1つ目：教科　2つ目：科目　３つ目：A/B　４つ目：コード　５つ目：学期　６つ目：観点
        /// <summary>
        /// Number of records added into kozaGHyoka, so sum divided by this gives a course mean.
        /// </summary>
        int[,,,,,] kozaGNin = new int[19, 9, 3, 900, 3, 4];        // 講座の評価点を取っている生徒数　1つ目：教科　2つ目：科目　３つ目：A/B　４つ目：コード　５つ目：学期　６つ目：観点
        /// <summary>
        /// Same sums keyed by class instead of course code; they also take grades of students who
        /// are excluded from ranking.
        /// </summary>
        int[,,,,,] kumiGHyoka = new int[19, 9, 3, 9, 3, 4];        // クラスの評価        　　　　　　　　　　　　　　　　　　　1つ目：教科　2つ目：科目　３つ目：A/B　４つ目：クラス　５つ目：学期　６つ目：観点
        int[,,,,,] kumiGNin = new int[19, 9, 3, 9, 3, 4];          // クラスの評価点を取っている生徒数　1つ目：教科　2つ目：科目　３つ目：A/B　４つ目：クラス　５つ目：学期　６つ目：観点

        /// <summary>
        /// 1 + the number of classmates with a strictly higher average in the same term and slot; 0
        /// when the student has no positive count.
        /// </summary>
        int[,,] kumiJyunni = new int[405, 3, 4];               // クラスの順位
        /// <summary>
        /// Same rule over every class that shares the student's GetRuikeiId value.
        /// </summary>
        int[,,] ruikeiJyunni = new int[405, 3, 4];             // 類型の順位

        /// <summary>
        /// Only stores the document; all arrays start at 0, so every getter returns 0 until
        /// OnKeisan runs.
        /// </summary>
        public ClsHyoka(ClsDocument pDoc)
        {
            _Doc = pDoc;
        }

        /// <summary>
        /// Recomputes everything for terms 0 through myGakki; myGakki must be 0–2 because every
        /// term dimension has length 3. chkKamoku[Kyoka, Kamoku] selects which subjects enter the
        /// grade totals, while integrated-study and Kotoba credits are added regardless of it.
        /// </summary>
        public void OnKeisan(int myGakki, bool[,] chkKamoku)
        {
            // 最大学期数 + 1回ループ
            for (int Gakki = 0; Gakki <= myGakki; Gakki++)
            {
                // やる前に0で初期化
                for (int Id = 0; Id < 405; Id++)
                {
                    // Only this term's slots are cleared; slots of earlier terms filled by
                    // previous iterations keep their values.
                    for (int i = 0; i < 4; i++)
                    {
                        studentGHyoka[Id, Gakki, i] = 0;
                        studentGKamoku[Id, Gakki, i] = 0;
                    }
                    // Because this runs on every term pass, credits added for earlier terms are
                    // discarded, and after OnKeisan the credit totals hold only the pass for
                    // myGakki.
                    studentRishu[Id] = 0;
                    studentShutoku[Id] = 0;
                }

                // Clears this term's course and class totals within the document's current limits.
                for (int Kyoka = 0; Kyoka < _Doc._MaxKyoka; Kyoka++)
                {
                    for (int Kamoku = 0; Kamoku < _Doc._MaxKamoku; Kamoku++)
                    {
                        // All _MaxAbc groups are cleared, even for the term pass that reads Ab 0
                        // only.
                        for (int Ab = 0; Ab < _Doc._MaxAbc; Ab++)
                        {
                            for (int Kasan = 0; Kasan < 4; Kasan++)
                            {
                                for (int Kumi = 0; Kumi < _Doc._MaxKumi; Kumi++)
                                {
                                    // Course codes are cleared in blocks of 100 per class: with
                                    // _MaxKumi 4, codes 0–399 are cleared.
                                    for (int i = 0; i < 100; i++)
                                    {
                                        kozaGHyoka[Kyoka, Kamoku, Ab, 100 * Kumi + i, Gakki, Kasan] = 0;
                                        kozaGNin[Kyoka, Kamoku, Ab, 100 * Kumi + i, Gakki, Kasan] = 0;
                                    }
                                    kumiGHyoka[Kyoka, Kamoku, Ab, Kumi, Gakki, Kasan] = 0;
                                    kumiGNin[Kyoka, Kamoku, Ab, Kumi, Gakki, Kasan] = 0;
                                }
                            }
                        }
                    }
                }


                // Adds every selected subject's records for this term.
                for (int Kyoka = 0; Kyoka < _Doc._MaxKyoka; Kyoka++)
                {
                    for (int Kamoku = 0; Kamoku < _Doc._MaxKamoku; Kamoku++)
                    {
                        // Terms 0 and 1 walk every Ab group with the four-argument overloads; term
                        // index 2 reads Ab 0 only with the three-argument overloads and also
                        // counts credits.
                        if (Gakki < 2)
                        {
                            // Unselected subjects neither add grades nor exclude students.
                            if (chkKamoku[Kyoka, Kamoku] == true)
                            {
                                for (int Ab = 0; Ab < _Doc._MaxAbc; Ab++)
                                {
                                    for (int Kumi = 0; Kumi < _Doc._MaxKumi; Kumi++)
                                    {
                                        // A class with zero credits in this subject and group is
                                        // skipped, so its students' status codes are not read at
                                        // all.
                                        if (_Doc.GetKamokuTanni(Kyoka, Kamoku, Kumi, Ab) > 0)
                                        {
                                            // The course code is looked up per class, so all 45
                                            // seats of the class add into the same course row.
                                            int KozaId = _Doc.GetKamokuKozaId(Kyoka, Kamoku, Kumi, Ab);

                                            // Seat i of class Kumi is student id Kumi*45 + i; for
                                            // example class 2 seat 7 is id 97.
                                            for (int i = 0; i < 45; i++)
                                            {
                                                // The status code is read with class and seat
                                                // separately, while GetKamokuHyoka below takes the
                                                // combined id.
                                                int kiso = _Doc.GetKamokuHyokaKiso(Kyoka, Kamoku, Ab, Gakki, Kumi, i);
                                                int iHyoka;

                                                switch (kiso)
                                                {
                                                    // Status 0 leaves the student untouched: neither
                                                    // counted nor excluded.
                                                    case 0:
                                                        break;
                                                    case 1:

                                                        iHyoka = _Doc.GetKamokuHyoka(Kyoka, Kamoku, Ab, Gakki, Kumi * 45 + i);

                                                        // Class and course totals are added before the
                                                        // exclusion guard, so they also take grades of
                                                        // students already set to -1.
                                                        kumiGNin[Kyoka, Kamoku, Ab, Kumi, Gakki, 0] += 1;
                                                        kumiGHyoka[Kyoka, Kamoku, Ab, Kumi, Gakki, 0] += iHyoka;
                                                        kozaGNin[Kyoka, Kamoku, Ab, KozaId, Gakki, 0] += 1;
                                                        kozaGHyoka[Kyoka, Kamoku, Ab, KozaId, Gakki, 0] += iHyoka;

                                                        // The guard keeps a -1 for the rest of the term:
                                                        // subject A adds count 1 and grade 4, subject B with
                                                        // status 3 sets -1 and 0, and a later subject C with
                                                        // status 1 leaves it at -1.
                                                        if (studentGKamoku[Kumi * 45 + i, Gakki, 0] >= 0)
                                                        {
                                                            studentGKamoku[Kumi * 45 + i, Gakki, 0] += 1;
                                                            studentGHyoka[Kumi * 45 + i, Gakki, 0] += iHyoka;
                                                        }

                                                        // Each status-1 record adds one count to all three
                                                        // viewpoint slots, so viewpoint counts always match
                                                        // the overall count.
                                                        for (int k = 0; k < 3; k++)
                                                        {
                                                            // Viewpoint k is read with class and seat and stored
                                                            // in slot k + 1.
                                                            iHyoka = _Doc.GetKamokuKanten(Kyoka, Kamoku, Ab, Gakki, k, Kumi, i);
                                                            kumiGNin[Kyoka, Kamoku, Ab, Kumi, Gakki, k + 1] += 1;
                                                            kumiGHyoka[Kyoka, Kamoku, Ab, Kumi, Gakki, k + 1] += iHyoka;
                                                            kozaGNin[Kyoka, Kamoku, Ab, KozaId, Gakki, k + 1] += 1;
                                                            kozaGHyoka[Kyoka, Kamoku, Ab, KozaId, Gakki, k + 1] += iHyoka;
                                                            if (studentGKamoku[Kumi * 45 + i, Gakki, k + 1] >= 0)
                                                            {
                                                                studentGKamoku[Kumi * 45 + i, Gakki, k + 1] += 1;
                                                                studentGHyoka[Kumi * 45 + i, Gakki, k + 1] += iHyoka;
                                                            }
                                                        }
                                                        break;
                                                    // This case and cases 3, 4, 5, 9 and default all do
                                                    // the same: the student's four slots for this term
                                                    // become count -1 and sum 0, which drops them from
                                                    // the term's ranks and from GetKumiNin; class and
                                                    // course totals are not changed. Positive counts are
                                                    // overwritten as well, so the order in which
                                                    // subjects are read does not matter.
                                                    case 2:
                                                        //  講座未登録
                                                        for (int k = 0; k < 4; k++)
                                                        {
                                                            if (studentGKamoku[Kumi * 45 + i, Gakki, k] >= 0)
                                                            {
                                                                studentGKamoku[Kumi * 45 + i, Gakki, k] = -1;
                                                                studentGHyoka[Kumi * 45 + i, Gakki, k] = 0;
                                                            }
                                                        }
                                                        break;
                                                    case 3:
                                                        // 未評価
                                                        for (int k = 0; k < 4; k++)
                                                        {
                                                            if (studentGKamoku[Kumi * 45 + i, Gakki, k] >= 0)
                                                            {
                                                                studentGKamoku[Kumi * 45 + i, Gakki, k] = -1;
                                                                studentGHyoka[Kumi * 45 + i, Gakki, k] = 0;
                                                            }
                                                        }
                                                        break;
                                                    case 4:
                                                        // 履修無し
                                                        for (int k = 0; k < 4; k++)
                                                        {
                                                            if (studentGKamoku[Kumi * 45 + i, Gakki, k] >= 0)
                                                            {
                                                                studentGKamoku[Kumi * 45 + i, Gakki, k] = -1;
                                                                studentGHyoka[Kumi * 45 + i, Gakki, k] = 0;
                                                            }
                                                        }
                                                        break;
                                                    case 5:
                                                        // 未開講
                                                        for (int k = 0; k < 4; k++)
                                                        {
                                                            if (studentGKamoku[Kumi * 45 + i, Gakki, k] >= 0)
                                                            {
                                                                studentGKamoku[Kumi * 45 + i, Gakki, k] = -1;
                                                                studentGHyoka[Kumi * 45 + i, Gakki, k] = 0;
                                                            }
                                                        }
                                                        break;
                                                    case 9:
                                                        //　認定外講座
                                                        for (int k = 0; k < 4; k++)
                                                        {
                                                            if (studentGKamoku[Kumi * 45 + i, Gakki, k] >= 0)
                                                            {
                                                                studentGKamoku[Kumi * 45 + i, Gakki, k] = -1;
                                                                studentGHyoka[Kumi * 45 + i, Gakki, k] = 0;
                                                            }
                                                        }
                                                        break;
                                                    default:
                                                        // これ通常は無いです
                                                        for (int k = 0; k < 4; k++)
                                                        {
                                                            if (studentGKamoku[Kumi * 45 + i, Gakki, k] >= 0)
                                                            {
                                                                studentGKamoku[Kumi * 45 + i, Gakki, k] = -1;
                                                                studentGHyoka[Kumi * 45 + i, Gakki, k] = 0;
                                                            }

                                                        }
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Year-level pass: one group (Ab 0) per subject, and credits are
                            // counted from absences.
                            if (chkKamoku[Kyoka, Kamoku] == true)
                            {
                                for (int Kumi = 0; Kumi < _Doc._MaxKumi; Kumi++)
                                {
                                    // The credit count is used both as the gate and as the amount
                                    // added to the credit totals.
                                    int sTanni = _Doc.GetKamokuTanni(Kyoka, Kamoku, Kumi);
                                    if (sTanni > 0)
                                    {
                                        int KozaId = _Doc.GetKamokuKozaId(Kyoka, Kamoku, Kumi);

                                        for (int i = 0; i < 45; i++)
                                        {
                                            // Ab is fixed at 0 in every read of this branch.
                                            int kiso = _Doc.GetKamokuHyokaKiso(Kyoka, Kamoku, 0, Gakki, Kumi, i);
                                            int iHyoka;

                                            switch (kiso)
                                            {
                                                case 0:
                                                    break;
                                                case 1:

                                                    // 学年評価の場合　学期数の値が＋１になっている
                                                    // 後学年最終評価では無い。通知表に書く観点別評価
                                                    iHyoka = _Doc.GetKamokuHyoka(Kyoka, Kamoku, 0, Gakki, Kumi * 45 + i);


                                                    // Same accumulation as the per-group branch, always
                                                    // into Ab row 0.
                                                    kumiGNin[Kyoka, Kamoku, 0, Kumi, Gakki, 0] += 1;
                                                    kumiGHyoka[Kyoka, Kamoku, 0, Kumi, Gakki, 0] += iHyoka;

                                                    kozaGNin[Kyoka, Kamoku, 0, KozaId, Gakki, 0] += 1;
                                                    kozaGHyoka[Kyoka, Kamoku, 0, KozaId, Gakki, 0] += iHyoka;

                                                    if (studentGKamoku[Kumi * 45 + i, Gakki, 0] >= 0)
                                                    {
                                                        studentGKamoku[Kumi * 45 + i, Gakki, 0] += 1;
                                                        studentGHyoka[Kumi * 45 + i, Gakki, 0] += iHyoka;
                                                    }

                                                    // 認定テスト履修確認
                                                    int Kekka = 0;
                                                    // This absence sum always covers term indexes 0–2,
                                                    // whatever the current Gakki is.
                                                    for (int k = 0; k < 3; k++)
                                                    {
                                                        // Sums the absence hours of the three terms for this
                                                        // subject and student. For example, with sTanni 2 the limit is
                                                        // 22, so a sum of 22 counts the credits and a sum of
                                                        // 23 does not.
                                                        Kekka = Kekka + _Doc.GetKamokuKekka(Kyoka, Kamoku, k, Kumi * 45 + i);
                                                    }

                                                    // This check runs before the viewpoint loop because
                                                    // iHyoka still holds the overall grade here; the
                                                    // loop below overwrites it with viewpoint values.
                                                    if (Kekka <= sTanni * 11)       // 単位数の試験科目は今後は5を想定している為。仮に11で分けておく。
                                                    {
                                                        // Credits are counted only for status-1 records, so
                                                        // subjects with any other status add none, even with
                                                        // low absences.
                                                        studentRishu[Kumi * 45 + i] += sTanni;      // 履修証明取得単位数の計算時に使用

                                                        // 履修証明取得単位数の計算時にも使用
                                                        if (iHyoka > 1)
                                                        {
                                                            // A grade of 2 or more counts as earned; a grade of
                                                            // 1 with passing attendance adds to studentRishu
                                                            // only.
                                                            studentShutoku[Kumi * 45 + i] += sTanni;
                                                        }
                                                    }

                                                    // 観点評価はゼッタイ混ぜないこと
                                                    for (int k = 0; k < 3; k++)
                                                    {
                                                        iHyoka = _Doc.GetKamokuKanten(Kyoka, Kamoku, 0, Gakki, k, Kumi, i);
                                                        kumiGNin[Kyoka, Kamoku, 0, Kumi, Gakki, k + 1] += 1;
                                                        kumiGHyoka[Kyoka, Kamoku, 0, Kumi, Gakki, k + 1] += iHyoka;
                                                        kozaGNin[Kyoka, Kamoku, 0, KozaId, Gakki, k + 1] += 1;
                                                        kozaGHyoka[Kyoka, Kamoku, 0, KozaId, Gakki, k + 1] += iHyoka;
                                                        if (studentGKamoku[Kumi * 45 + i, Gakki, k + 1] >= 0)
                                                        {
                                                            studentGKamoku[Kumi * 45 + i, Gakki, k + 1] += 1;
                                                            studentGHyoka[Kumi * 45 + i, Gakki, k + 1] += iHyoka;
                                                        }
                                                    }
                                                    break;
                                                case 2:
                                                    //  講座未登録
                                                    for (int k = 0; k < 4; k++)
                                                    {
                                                        if (studentGKamoku[Kumi * 45 + i, Gakki, k] >= 0)
                                                        {
                                                            studentGKamoku[Kumi * 45 + i, Gakki, k] = -1;
                                                            studentGHyoka[Kumi * 45 + i, Gakki, k] = 0;
                                                        }
                                                    }
                                                    break;
                                                case 3:
                                                    // 未評価
                                                    for (int k = 0; k < 4; k++)
                                                    {
                                                        if (studentGKamoku[Kumi * 45 + i, Gakki, k] >= 0)
                                                        {
                                                            studentGKamoku[Kumi * 45 + i, Gakki, k] = -1;
                                                            studentGHyoka[Kumi * 45 + i, Gakki, k] = 0;
                                                        }
                                                    }
                                                    break;
                                                case 4:
                                                    // 履修無し
                                                    for (int k = 0; k < 4; k++)
                                                    {
                                                        if (studentGKamoku[Kumi * 45 + i, Gakki, k] >= 0)
                                                        {
                                                            studentGKamoku[Kumi * 45 + i, Gakki, k] = -1;
                                                            studentGHyoka[Kumi * 45 + i, Gakki, k] = 0;
                                                        }
                                                    }
                                                    break;
                                                case 5:
                                                    // 未開講
                                                    for (int k = 0; k < 4; k++)
                                                    {
                                                        if (studentGKamoku[Kumi * 45 + i, Gakki, k] >= 0)
                                                        {
                                                            studentGKamoku[Kumi * 45 + i, Gakki, k] = -1;
                                                            studentGHyoka[Kumi * 45 + i, Gakki, k] = 0;
                                                        }
                                                    }
                                                    break;
                                                case 9:
                                                    //　認定外講座
                                                    for (int k = 0; k < 4; k++)
                                                    {
                                                        if (studentGKamoku[Kumi * 45 + i, Gakki, k] >= 0)
                                                        {
                                                            studentGKamoku[Kumi * 45 + i, Gakki, k] = -1;
                                                            studentGHyoka[Kumi * 45 + i, Gakki, k] = 0;
                                                        }
                                                    }
                                                    break;
                                                default:
                                                    // これ通常は無いです
                                                    for (int k = 0; k < 4; k++)
                                                    {
                                                        if (studentGKamoku[Kumi * 45 + i, Gakki, k] >= 0)
                                                        {
                                                            studentGKamoku[Kumi * 45 + i, Gakki, k] = -1;
                                                            studentGHyoka[Kumi * 45 + i, Gakki, k] = 0;
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }

                // 総合的な探究の時間は合計値で持ってるから、＋１回はヤル。
                for (int Kumi = 0; Kumi < _Doc._MaxKumi; Kumi++)
                {
                    int sTanni;
                    // Integrated-study credits are read per class and do not depend on chkKamoku
                    // or on the subject loops above.
                    sTanni = _Doc.GetSogoTanni(Kumi);
                    // Classes with no integrated-study credits skip the check for all their seats.
                    if (sTanni > 0)
                    {
                        for (int i = 0; i < 45; i++)
                        {
                            // 観点評価も履修してない講座だとヤバイので
                            // 試験科目としてのチェックも一応入れておく
                            int Kekka = 0;
                            // Sums the absences from term 0 through the current term, so later
                            // terms test a larger total against the same sTanni * 11 limit.
                            for (int j = 0; j < Gakki + 1; j++)
                            {
                                Kekka = Kekka + _Doc.GetSogoKekka(Kumi, i, j);
                            }

                            // Both the absence limit and a status of exactly 1 are needed: with
                            // sTanni 2 and absences of 10 and 12, term 1 sums to 22 and passes; if
                            // term 2 adds 1, the sum is 23 and fails.
                            if (Kekka <= sTanni * 11 && _Doc.GetSogoHyokaKiso(Kumi, i, Gakki) == 1)       // 単位数の試験科目は今後は5を想定している為。仮に11で分けておく。
                            {
                                studentRishu[Kumi * 45 + i] += sTanni;      // 履修証明取得単位数の計算時に使用

                                // The grade of the current term decides earned credits, with the
                                // same above-1 rule as subjects.
                                if (_Doc.GetSogoHyoka(Kumi, i, Gakki) > 1)
                                {
                                    // 履修証明取得単位数の計算時にも使用
                                    studentShutoku[Kumi * 45 + i] += sTanni;
                                }
                            }
                        }
                    }

                    // Three Kotoba items per class, each with its own credit count.
                    for (int Kotoba = 0; Kotoba < 3; Kotoba++)
                    {
                        sTanni = _Doc.GetKotobaTanni(Kotoba, Kumi);

                        if (sTanni > 0)
                        {
                            for (int i = 0; i < 45; i++)
                            {
                                // 観点評価も履修してない講座だとヤバイので
                                // 試験科目としてのチェックも一応入れておく
                                int Kekka = 0;
                                // Absences add up from term 0 through the current term, as in the
                                // integrated-study check.
                                for (int j = 0; j <= Gakki; j++)
                                {
                                    Kekka = Kekka + _Doc.GetKotobaKekka(Kotoba, Kumi, i, j);
                                }

                                if (Kekka <= sTanni * 11)       // 単位数の試験科目は今後は5を想定している為。仮に11で分けておく。
                                {
                                    // The status is read only after attendance passes; codes other
                                    // than 0 and 1 add nothing.
                                    int kiso = _Doc.GetKotobaHyokaKiso(Kotoba, Kumi, i, Gakki);

                                    switch (kiso)
                                    {
                                        // Unlike subject records, status 0 here still counts the
                                        // credits as taken.
                                        case 0:
                                            studentRishu[Kumi * 45 + i] += sTanni;      // 履修証明取得単位数の計算時に使用

                                            break;
                                        // Status 1 counts the credits as both taken and earned,
                                        // with no grade check.
                                        case 1:
                                            studentRishu[Kumi * 45 + i] += sTanni;      // 履修証明取得単位数の計算時に使用

                                            // 履修証明取得単位数の計算時にも使用
                                            studentShutoku[Kumi * 45 + i] += sTanni;

                                            break;
                                    }
                                }
                            }
                        }
                    }
                }

                // 学期毎に順位を出してく
                for (int i = 0; i < _Doc._MaxKumi; i++)
                {
                    // Ranking uses only this term's totals and runs after all subjects and credits
                    // of the term are added.
                    for (int j = 0; j < 45; j++)
                    {
                        // Each slot is ranked on its own: the overall grade and the three
                        // viewpoints.
                        for (int k = 0; k < 4; k++)
                        {
                            // 試験科目
                            if (studentGKamoku[i * 45 + j, Gakki, k] > 0)
                            {
                                // The rank starts at 1 and grows for each classmate with a
                                // strictly higher average, so ties share a rank: averages 4.5, 4.5
                                // and 4.0 give ranks 1, 1 and 3.
                                kumiJyunni[i * 45 + j, Gakki, k] = 1;
                                for (int kk = 0; kk < 45; kk++)
                                {
                                    // クラス順位を計算する時は、
                                    // 単位数×共通の100/単位数合計値　を計算
                                    if (studentGKamoku[i * 45 + kk, Gakki, k] > 0)
                                    {
                                        // The double casts keep fractions: sums 9 and 8 over 2
                                        // records compare as 4.5 and 4.0, not 4 and 4. Comparing a
                                        // student with itself adds nothing, because the test is
                                        // strict.
                                        if ((double)studentGHyoka[i * 45 + j, Gakki, k] / studentGKamoku[i * 45 + j, Gakki, k]
                                            < (double)studentGHyoka[i * 45 + kk, Gakki, k] / studentGKamoku[i * 45 + kk, Gakki, k])
                                        {
                                            kumiJyunni[i * 45 + j, Gakki, k] += 1;
                                        }
                                    }
                                }

                                // The class-type rank applies the same rule over a pool that
                                // contains the class, so it is never below the class rank.
                                ruikeiJyunni[i * 45 + j, Gakki, k] = 1;
                                // Peers for ruikeiJyunni are every ranked student in any class with
                                // the same GetRuikeiId value, including this student's own class.
                                int RuiId = _Doc.GetRuikeiId(i);
                                // Classes are matched by equal GetRuikeiId; the id is looked up
                                // again for every class and every ranked student.
                                for (int kk = 0; kk < _Doc._MaxKumi; kk++)
                                {
                                    // 講座順位計算の時は　講座単位数を合計して、
                                    // 共通の100/単位数合計値を計算
                                    // 総合的な探究の時間などの場合は単位数を使用、それ以外は人数を使用することに注意
                                    if (RuiId == _Doc.GetRuikeiId(kk))
                                    {
                                        // Seats of every matching class are compared, including
                                        // the student's own class, so classmates count toward both
                                        // ranks.
                                        for (int kkk = 0; kkk < 45; kkk++)
                                        {
                                            // 漏れても困るので学期少ない時の悪さは目を瞑っている
                                            if (studentGKamoku[kk * 45 + kkk, Gakki, k] > 0)
                                            {
                                                if ((double)studentGHyoka[i * 45 + j, Gakki, k] / studentGKamoku[i * 45 + j, Gakki, k]
                                                    < (double)studentGHyoka[kk * 45 + kkk, Gakki, k] / studentGKamoku[kk * 45 + kkk, Gakki, k])
                                                {
                                                    ruikeiJyunni[i * 45 + j, Gakki, k] += 1;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Students with count 0 or -1 get rank 0 in both arrays and are
                                // never counted as higher peers of others.
                                kumiJyunni[i * 45 + j, Gakki, k] = 0;
                                ruikeiJyunni[i * 45 + j, Gakki, k] = 0;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overall-grade record count for one student and term: 0 if none, -1 if excluded.
        /// </summary>
        public int GetStudentGKamoku(int myId, int myGakki)
        {
            return studentGKamoku[myId, myGakki, 0];
        }

        /// <summary>
        /// myKanten is 0–2 and maps to slots 1–3.
        /// </summary>
        public int GetStudentGKamoku(int myId, int myGakki, int myKanten)
        {
            return studentGKamoku[myId, myGakki, myKanten + 1];
        }

        /// <summary>
        /// Sum matching GetStudentGKamoku; dividing the two gives the average used for ranking when
        /// the count is positive.
        /// </summary>
        public int GetStudentGHyoka(int myId, int myGakki)
        {
            return studentGHyoka[myId, myGakki, 0];
        }

        public int GetStudentGHyoka(int myId, int myGakki, int myKanten)
        {
            return studentGHyoka[myId, myGakki, myKanten + 1];
        }

        /// <summary>
        /// Credits from the last term pass of OnKeisan only, for whichever myGakki it was given.
        /// </summary>
        public int GetStudentRishu(int myId)
        {
            return studentRishu[myId];
        }
        /// <summary>
        /// Never above GetStudentRishu for the same student, since each addition here comes with an
        /// equal addition there.
        /// </summary>
        public int GetStudentShutoku(int myId)
        {
            return studentShutoku[myId];
        }

        /// <summary>
        /// Sum of overall grades from status-1 records for one course code, group and term.
        /// </summary>
        public int GetKozaGHyoka(int myKyoka, int myKamoku, int myAb, int myKoza, int myGakki)
        {
            return kozaGHyoka[myKyoka, myKamoku, myAb, myKoza, myGakki, 0];
        }

        public int GetKozaGHyoka(int myKyoka, int myKamoku, int myAb, int myKoza, int myGakki, int myKanten)
        {
            return kozaGHyoka[myKyoka, myKamoku, myAb, myKoza, myGakki, myKanten + 1];
        }

        /// <summary>
        /// Number of those records; 0 means the course had none and has no mean.
        /// </summary>
        public int GetKozaGNin(int myKyoka, int myKamoku, int myAb, int myKoza, int myGakki)
        {
            return kozaGNin[myKyoka, myKamoku, myAb, myKoza, myGakki, 0];
        }

        public int GetKozaGNin(int myKyoka, int myKamoku, int myAb, int myKoza, int myGakki, int myKanten)
        {
            return kozaGNin[myKyoka, myKamoku, myAb, myKoza, myGakki, myKanten + 1];
        }

        /// <summary>
        /// Same as the course sums, keyed by class.
        /// </summary>
        public int GetKumiGHyoka(int myKyoka, int myKamoku, int myAb, int myKumi, int myGakki)
        {
            return kumiGHyoka[myKyoka, myKamoku, myAb, myKumi, myGakki, 0];
        }

        public int GetKumiGHyoka(int myKyoka, int myKamoku, int myAb, int myKumi, int myGakki, int myKanten)
        {
            return kumiGHyoka[myKyoka, myKamoku, myAb, myKumi, myGakki, myKanten + 1];
        }

        public int GetKumiGNin(int myKyoka, int myKamoku, int myAb, int myKumi, int myGakki)
        {
            return kumiGNin[myKyoka, myKamoku, myAb, myKumi, myGakki, 0];
        }

        public int GetKumiGNin(int myKyoka, int myKamoku, int myAb, int myKumi, int myGakki, int myKanten)
        {
            return kumiGNin[myKyoka, myKamoku, myAb, myKumi, myGakki, myKanten + 1];
        }

        /// <summary>
        /// Class rank from the last OnKeisan run; 0 marks a student without a positive count.
        /// </summary>
        public int GetKumiJyunni(int myId, int myGakki)
        {
            return kumiJyunni[myId, myGakki, 0];
        }

        public int GetKumiJyunni(int myId, int myGakki, int myKanten)
        {
            return kumiJyunni[myId, myGakki, myKanten + 1];
        }
        /// <summary>
        /// Class-type rank; GetRuikeiNin gives the size of the pool it was ranked in.
        /// </summary>
        public int GetRuikeiJyunni(int myId, int myGakki)
        {
            return ruikeiJyunni[myId, myGakki, 0];
        }

        public int GetRuikeiJyunni(int myId, int myGakki, int myKanten)
        {
            return ruikeiJyunni[myId, myGakki, myKanten + 1];
        }

        /// <summary>
        /// Counts students of one class with a positive overall count, the same pool that
        /// kumiJyunni ranks, so no class rank is larger than this.
        /// </summary>
        public int GetKumiNin(int myKumi, int myGakki)
        {
            int count = 0;
            for (int i = 0; i < 45; i++)
            {
                if (studentGKamoku[myKumi * 45 + i, myGakki, 0] > 0)
                {
                    count = count + 1;
                }
            }
            return count;
        }

        /// <summary>
        /// Viewpoint version of GetKumiNin, reading slot myKanten + 1.
        /// </summary>
        public int GetKumiNin(int myKumi, int myGakki, int myKanten)
        {
            int count = 0;
            for (int i = 0; i < 45; i++)
            {
                if (studentGKamoku[myKumi * 45 + i, myGakki, myKanten + 1] > 0)
                {
                    count = count + 1;
                }
            }
            return count;
        }

        /// <summary>
        /// Counts the same pool as ruikeiJyunni: students with a positive count in every class whose
        /// GetRuikeiId equals that of myKumi. myKumi is a class index here, not a course id.
        /// </summary>
        public int GetRuikeiNin(int myKumi, int myGakki)
        {
            // Calls GetRuikeiId once per class; the result is the largest value GetRuikeiJyunni
            // can take for that class type and term.
            int RuiId = _Doc.GetRuikeiId(myKumi);
            int count = 0;
            for (int i = 0; i < _Doc._MaxKumi; i++)
            {
                if (RuiId == _Doc.GetRuikeiId(i))
                {
                    for (int j = 0; j < 45; j++)
                    {
                        if (studentGKamoku[i * 45 + j, myGakki, 0] > 0)
                        {
                            count = count + 1;
                        }
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Viewpoint version of GetRuikeiNin, reading slot myKanten + 1.
        /// </summary>
        public int GetRuikeiNin(int myKumi, int myGakki, int myKanten)
        {
            int RuiId = _Doc.GetRuikeiId(myKumi);
            int count = 0;
            for (int i = 0; i < _Doc._MaxKumi; i++)
            {
                if (RuiId == _Doc.GetRuikeiId(i))
                {
                    for (int j = 0; j < 45; j++)
                    {
                        if (studentGKamoku[i * 45 + j, myGakki, myKanten + 1] > 0)
                        {
                            count = count + 1;
                        }
                    }
                }
            }
            return count;
        }
    }
}
