/*
 * Lists in grdTakekka each student whose absence total for a checked subject exceeds a chosen
 * multiple of that subject's credits, and opens the help page. The total sums terms 0 through the
 * term chosen in cboGakki. The multiple is the index chosen in cboKekka. An optional pass adds the
 * integrated-study counts per class.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
namespace ObraVio
{
	public partial class frmHyokaKanten : System.Windows.Forms.Form
	{
		/// <summary>
		/// 欠課時数が基準を超えた生徒の一覧表示
		/// </summary>
		private void OnKyomuKekka(){

			this.grdKekka.Redraw=false;

			// Column 5 holds student names, so it uses the document's font at the grid's size.
			this.grdTakekka.Cols[5].Style.Font = new System.Drawing.Font(this._Doc.GetFontName(), this.grdTakekka.Font.Size);

			int m=cboGakki.SelectedIndex;
			int n=cboKekka.SelectedIndex;

			// Keeps only the header row, so each run starts from an empty list.
			this.grdTakekka.Rows.Count=1;

			for(int i=0;i<this._Doc._MaxKyoka;i++){
				for(int j=0;j<this._Doc._MaxKamoku;j++){
					// A subject counts only when its check cell in flxKamoku is ticked, at row i+1
					// and column j*2+2.
					if(Convert.ToBoolean(this.flxKamoku[i+1 , j*2+2])){
						// For terms 0 and 1, credits and names also depend on k, so every k with
						// positive credits is checked. Later terms use one credit value per class.
						if(m<2){
							for(int k = 0; k < this._Doc._MaxAbc; k++){
								for(int l = 0; l < this._Doc._MaxKumi; l++){
									if(this._Doc.GetKamokuTanni(i , j , l , k) > 0){
										int intTanni=this._Doc.GetKamokuTanni(i , j ,l , k);

										for(int h=0;h<45;h++){
											// Students are indexed as class times 45 plus seat, so
											// each class has at most 45.
											if(this._Doc.GetKamokuSelect(i , j , l*45+h)){
												int intTotal=0;

												for(int ni=0;ni<=m;ni++){
													intTotal=intTotal+this._Doc.GetKamokuKekka(i , j , ni , l*45+h , k);
												}

												// With 2 credits and a multiple of 3, a total of 7
												// is listed and 6 is not.
												if(intTotal>intTanni*n){
													grdTakekka.Rows.Add();
													// The subject code is i*100+j+101, so i=0 and j=2
													// gives 103.
													grdTakekka.Rows[grdTakekka.Rows.Count-1][1]=i*100+j+101;
													grdTakekka.Rows[grdTakekka.Rows.Count-1][2]=this._Doc.GetKamokuName(i , j , k);
													grdTakekka.Rows[grdTakekka.Rows.Count-1][3]=intTanni;
													// The student number is l*100+h+101, so class 1 and
													// seat 4 gives 205.
													grdTakekka.Rows[grdTakekka.Rows.Count-1][4]=l*100+h+101;
													grdTakekka.Rows[grdTakekka.Rows.Count-1][5]=this._Doc.GetStudentName(l , h);
													grdTakekka.Rows[grdTakekka.Rows.Count-1][6]=intTotal;
												}
											}
										}
									}
								}
							}
						}else{
							for(int l = 0; l < this._Doc._MaxKumi; l++){
								int intTanni=this._Doc.GetKamokuTanni(i , j , l);

								for(int h=0;h<45;h++){
									if(this._Doc.GetKamokuSelect(i , j , l*45+h)){
										int intTotal=0;

										for(int ni=0;ni<=m;ni++){
											intTotal=intTotal+this._Doc.GetKamokuKekka(i , j , ni , l*45+h);
										}

										if(intTotal>intTanni*n){
											grdTakekka.Rows.Add();
											grdTakekka.Rows[grdTakekka.Rows.Count-1][1]=i*100+j+101;
											grdTakekka.Rows[grdTakekka.Rows.Count-1][2]=this._Doc.GetKamokuName(i , j);
											grdTakekka.Rows[grdTakekka.Rows.Count-1][3]=intTanni;
											grdTakekka.Rows[grdTakekka.Rows.Count-1][4]=l*100+h+101;
											grdTakekka.Rows[grdTakekka.Rows.Count-1][5]=this._Doc.GetStudentName(l , h);
											grdTakekka.Rows[grdTakekka.Rows.Count-1][6]=intTotal;
										}
									}
								}
							}
						}
					}
				}
			}

			for(int l=0;l<this._Doc._MaxKumi;l++){
				int intSogoTanni=this._Doc.GetSogoTanni(l);
				// This pass runs only when checkBox100 is ticked and the class has positive
				// integrated-study credits.
				if(this.checkBox100.Checked && intSogoTanni>0){
					for(int h=0;h<45;h++){
						int intTotal=0;

						for(int nk=0;nk<=m;nk++){
							intTotal=intTotal+this._Doc.GetSogoKekka(l , h , nk);
						}

						if(intTotal>intSogoTanni*n){
							this.grdTakekka.Rows.Add();
							// A fixed code of 1001 marks these rows apart from subject codes.
							this.grdTakekka.Rows[this.grdTakekka.Rows.Count - 1][1] = 1001;
							this.grdTakekka.Rows[this.grdTakekka.Rows.Count - 1][2]="総合";
							this.grdTakekka.Rows[this.grdTakekka.Rows.Count - 1][3]=intSogoTanni;
							this.grdTakekka.Rows[this.grdTakekka.Rows.Count - 1][4]=l*100+h+101;
							this.grdTakekka.Rows[this.grdTakekka.Rows.Count - 1][5]=this._Doc.GetStudentName(l , h);
							this.grdTakekka.Rows[this.grdTakekka.Rows.Count - 1][6]=intTotal;
						}
					}
				}
			}

			this.grdKekka.Redraw=true;
		}
		private void OnHelpClick(){
			// If the browser launch throws, a warning box appears instead of an error.
			try{
				System.Diagnostics.Process.Start("http://help.example/");
			}catch{
				MessageBox.Show("インターネットに接続していない環境、または不正な環境のために表示することができません" , "接続不可" , MessageBoxButtons.OK , MessageBoxIcon.Warning);
				return;
			}
		}
	}
}
