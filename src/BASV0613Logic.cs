/*
 * Drives a slip-entry form: it reads code-table settings (stock management on or off,
 * fraction-rounding mode, and decimal places for quantity, unit price and amount), formats the
 * grid and total fields from them once, and fills each row's amount from unit price times
 * quantity. preInitCustom must run before any amount is computed, because it sets the rounding
 * mode. The settings methods are called both at init and before each search, but their flags make
 * them act only once. dispatch routes item-code changes to the item search and price or quantity
 * changes to the amount calculation.
 */
using ClosedXML.Excel;
using hmscommon;
using System;
using System.Windows.Forms;
using hmsclient;
using torrelio.Properties;

namespace torrelio
{
	/// <summary>
	/// 伝票入力のロジッククラスです。
	/// </summary>
	public class BASV0613Logic : RegistStdLogic
	{
		/// <summary>
		/// コンストラクタです。
		/// </summary>
		/// <param name="_thisForm"></param>
		public BASV0613Logic(BaseEntryForm _thisForm):base(_thisForm)
		{
		}

		/// <summary>
		/// 初期検索があるかどうか
		/// </summary>
		/// <returns></returns>
		protected override  bool isInitSearch()
		{
			// An initial search happens only when the caller passed a den_no among the initial
			// values.
			if (thisForm.initValues != null)
			{
				return thisForm.initValues.ContainsKey("den_no");
			}

			return false;
		}

		/// <summary>
		/// 強制設置点(初期化前)の処理を記述します。
		/// </summary>
		protected override void preInitCustom()
		{
			zaikoSys = "1".Equals(CodeUtil.getName("99","zaiko"));
			hasuKbn = CodeUtil.getName("99","sir-hasu");

			// A missing rounding setting falls back to "2", which calcMeiKingaku treats as round
			// half away from zero.
			if(string.IsNullOrEmpty(hasuKbn))
			{
				hasuKbn = "2";
			}
		}

		/// <summary>
		/// 強制設置点(初期化時)の処理を記述します。
		/// </summary>
		protected override void initCustom()
		{
			// 数量・単価・金額の桁数を反映する
			settingSuryo();
			settingTanka();
			settingKingaku();

			// 在庫管理を行いない場合非表示になるように
			if(!zaikoSys)
			{
				// Without stock management, the stock and stock-price columns are hidden, and the
				// item-name column is widened by 175 in total to use the space.
				this.setListColVisible("grdList",new string[]{"now_stock","now_ztanka"},false,false);
				BaseGrid grid = (BaseGrid)thisForm.getControl("grdList");
				grid.Columns["hin_nm"].Width += 100;
				grid.Columns["hin_nm"].Width += 75;
			}
		}

		/// <summary>
		/// 検索前に設定します。
		/// 派生クラスでオーバーライドを行います。
		/// </summary>
		protected override bool prepareSearchCustom()
		{
			// 数量・単価・金額の桁数を反映する
			settingSuryo();
			settingTanka();
			settingKingaku();

			return true;
		}


		/**
		 * 数量の桁をGridとテキストボックスに反映する
		 */ 
		private void settingSuryo()
		{
			if(suryoSettingFlg)
			{
				return ;
			}
			// The flag is set before parsing, so a missing or invalid setting is not read again.
			// int.TryParse leaves suryoDecSize at 0 on failure, which makes the method return
			// early.
			suryoSettingFlg = true;
			int.TryParse(CodeUtil.getName("99","sir-su-dec"),out suryoDecSize);
			if(suryoDecSize <= 0)
			{
				return ;
			}

			string[] fieldIds = new string[]{"suryo_kei"};
			foreach(string key in fieldIds)
			{
				BaseTextBox txt = (BaseTextBox)thisForm.getControl(key);
				switch(suryoDecSize)
				{
				case 2:
					txt.TextKind = ControlUtil.TextKinds.数量_Sosu2;
					break;
				}
			}

			string[] gridFieldIds = new string[]{"suryo","now_stock"};
			string gridKbn = "";
			BaseGrid grid = (BaseGrid)thisForm.getControl("grdList");
			// Only 2 decimal places changes the grid format; any other positive value leaves
			// gridKbn empty and the columns untouched.
			switch(suryoDecSize)
			{
			case 2:
				gridKbn = "f2";
				break;
			}

			if(! string.IsNullOrEmpty(gridKbn))
			{
				foreach(string key in gridFieldIds)
				{
					grid.settingColType(key,gridKbn);
				}
			}
		}


		/**
		 * 単価の桁をGridに反映する
		 */ 
		private void settingTanka()
		{
			if(tankaSettingFlg)
			{
				return ;
			}
			tankaSettingFlg = true;
			// On a failed parse TryParse sets tankaDecSize to 0, replacing its initial 2. The "n"
			// column type is then applied only when the result is zero or negative.
			int.TryParse(CodeUtil.getName("99","sir-tn-dec"),out tankaDecSize);
			if(tankaDecSize > 0)
			{
				return ;
			}

			string[] gridFieldIds = new string[]{"tanka","now_ztanka"};
			string gridKbn = "n";

			BaseGrid grid = (BaseGrid)thisForm.getControl("grdList");
			if(! string.IsNullOrEmpty(gridKbn))
			{
				foreach(string key in gridFieldIds)
				{
					grid.settingColType(key,gridKbn);
				}
			}
		}


		/**
		 * 金額の桁数をテキストボックスに反映する
		 */ 
		private void settingKingaku()
		{
			if(kingakuSettingFlg)
			{
				return ;
			}
			kingakuSettingFlg = true;
			// kingakuDecSize is also the rounding precision used by calcMeiKingaku, so it stays 0
			// until this runs or when the setting is absent.
			int.TryParse(CodeUtil.getName("99","sir-kn-dec"),out kingakuDecSize);
			if(kingakuDecSize > 0)
			{
				return ;
			}


			string[] fieldIds = new string[]{"kingaku_kei"};
			foreach(string key in fieldIds)
			{
				BaseTextBox txt = (BaseTextBox)thisForm.getControl(key);
				txt.TextKind = ControlUtil.TextKinds.金額;
			}


			string[] gridFieldIds = new string[]{"kingaku"};
			string gridKbn = "n";
			BaseGrid grid = (BaseGrid)thisForm.getControl("grdList");

			if(! string.IsNullOrEmpty(gridKbn))
			{
				foreach(string key in gridFieldIds)
				{
					grid.settingColType(key,gridKbn);
				}
			}
		}



		/// <summary>
		/// フォーム上の項目を設定する
		/// </summary>
		protected override  void settingForm(bool isUpdated)
		{
			this.selectScript("getMaxDenNo");
			setFieldString("last_den_no",getSessionString("last_den_no"));

			// Dates and the staff code are defaulted only for a new slip; an updated slip keeps
			// its loaded values.
			if ( ! isUpdated)
			{
				setFieldString("input_ymd",getNowDate());
				setFieldString("syori_ymd",getNowDate());
				setFieldString("tan_cd",getSessionString("login_id"));
			}
			this.setFieldEnabled("btnF01",true);
			// btnSF10 is available only for an already saved slip.
			this.setFieldEnabled("btnSF10", isUpdated);
		}

		/// <summary>
		/// 保存可能かどうか
		/// </summary>
		/// <returns></returns>
		protected override  bool checkPrepareSaveCustom()
		{

			return true;
		}

		/// <summary>
		/// 検索フォームを取得する
		/// オーバーライドして使用
		/// </summary>
		protected override ISearchForm getSearchForm(string procId)
		{
			// The item dialog is opened here as a side effect; null is returned in every case.
			if ("hin_cd".Equals(procId))
			{
				searchHin();
			}

			return null;
		}

		/**
		 * 品目コードが変更されたら品名表示
		 */ 
		private void changeHinCd()
		{
			// When the code-table entry nsrc-v0613 is "1", the select_hin form event runs instead
			// of opening the search dialog.
			if(!"1".Equals(CodeUtil.getName("99", "nsrc-v0613"))){
				searchHin();
			}else{
				checkFormEvent("select_hin");
			}
		}

		/// <summary>
		/// 送信処理の振り分けを行う
		/// </summary>
		public void dispatch(string[] paramAry)
		{
			// 品目コードが変更された
			if("search_hin".Equals(paramAry[1]))
			{
				changeHinCd();
			}
			else if("calc_kingaku".Equals(paramAry[1]))
			{
				calcKingaku(paramAry[2]);
			}
		}


		/**
		 * 金額計算
		 */ 
		private void calcKingaku(string gridFieldId)
		{
			calcMeiKingaku(gridFieldId,"tanka","kingaku");
		}


		/**
		 * 明細単位の金額を計算するロジック
		 */ 
		private void calcMeiKingaku(string gridFieldId,string tankaFldId,string kingakuFldId)
		{
			calcMeiKingaku(gridFieldId, tankaFldId, kingakuFldId,kingakuDecSize);
		}

		/**
		 * 明細単位の金額を計算するロジック
		 */
		private void calcMeiKingaku(string gridFieldId,string tankaFldId,string kingakuFldId,int decSize)
		{
			decimal tanka = 0;
			decimal suryo = 0;
			decimal kingaku = 0;

			decimal.TryParse(getListFieldString(gridFieldId, tankaFldId), out tanka);
			decimal.TryParse(getListFieldString(gridFieldId, "suryo"), out suryo);

			// val is 10 to the power decSize; for example, decSize 0 gives 1 and decSize 2 gives
			// 100.
			decimal val = (decimal)Math.Pow(10,decSize);

			if ("0".Equals(hasuKbn))
			// 切り捨て
			{
				kingaku = MathUtil.truncValue(tanka * suryo,val);
			}
			else if ("1".Equals(hasuKbn))
			//切り上げ
			{
				kingaku = MathUtil.ceilValue(tanka * suryo, val);
			}
			else
			// 四捨五入
			{
				// Example: unit price 123.45 times quantity 3 gives 370.35, which becomes 370 at
				// decSize 0. A value of 0.5 rounds to 1, not to 0.
				kingaku = Math.Round(tanka * suryo, decSize, MidpointRounding.AwayFromZero);
			}

			//単価,数量から金額計算
			setListFieldString(gridFieldId, kingakuFldId, kingaku.ToString());
		}

		/// <summary>
		/// 品目の検索を行う
		/// </summary>
		private  void searchHin()
		{
			BaseSearchForm dlog = (BaseSearchForm)AssemblyUtil.createInstance("BASV8010");

			searchWithListParams(dlog,"grdList",new string[]{"hin_cd"} , "hin_cd" ,"select_hin");
		}

		/// <summary>
		/// 次の処理へ移行可能か判定する
		/// フォームの継続チェックを行う場合はtrueを返却する
		/// </summary>
		protected override  bool isNewContinue()
		{
			return false;
		}

		/// <summary>
		/// 新規登録でcloseする時に呼ばれる
		/// </summary>
		protected override void loadNewKey()
		{
			this.selectScript("loadNewKey");

			string newDenNo = "";

			if (thisForm.entryMode == EntryInf.MODE.INSERT)
			{
				// newDenNo is always empty at this point, so in insert mode the number always
				// comes from the session key w_new_den_no. In other modes den_no is left as it is.
				if (string.IsNullOrEmpty(newDenNo))
				{
					//新規登録した伝票番号をセッションから取得
					newDenNo = this.getSessionString("w_new_den_no");
				}
			}

			//伝票番号を設定
			if (!string.IsNullOrEmpty(newDenNo))
			{
				setFieldString("den_no",newDenNo);
			}
		}

        private string hasuKbn = "2";	// 端数処理区分
		private int suryoDecSize = 0;						// 数量の表示桁数(指定なしの場合は、DB定義に従う)
		private bool suryoSettingFlg = false;				// 数量Gridの桁数変更を行ったかフラグ

		private int tankaDecSize = 2;						// 単価の表示桁数
		private bool tankaSettingFlg = false;				// 単価Gridの桁数変更を行ったかフラグ

		private int kingakuDecSize = 0;						// 金額の表示桁数
		private bool kingakuSettingFlg = false;				// 金額Gridの桁数変更を行ったかフラグ


		private bool zaikoSys= false;		// 在庫管理の利用があるかどうか
    }
}
