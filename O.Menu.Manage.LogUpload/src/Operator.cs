/*
 * Holds one operator's company ID, number, account, name and status, all set once in the
 * constructor and then exposed read-only for display as a grid row. The DisplayName, Browsable and
 * ColumnWidth attributes define the columns: the company ID is hidden, and the other four are
 * shown with their own widths.
 */
using System.ComponentModel;
using O.BizControl.GridControls;
using O.Common.Skin;
using O.Menu.Manage.LogUpload.Properties;

namespace O.Menu.Manage.LogUpload
{
	public class Operator
	{
		private int _companyId;
		private int _operatorNo;
		private string _operatorAccount;
		private string _operatorName;
		/// <summary>
		/// A single status code character; it is never changed after construction.
		/// </summary>
		private char _operatorStatus;

		public Operator(int companyId, int operatorNo, string operatorAccount, string operatorName, char operatorStatus)
		{
			this._companyId = companyId;
			this._operatorNo = operatorNo;
			this._operatorAccount = operatorAccount;
			this._operatorName = operatorName;
			this._operatorStatus = operatorStatus;
		}

		[Browsable(false), DisplayName("公司ID")]
		public int CompanyID
		{
			get
			{
				return this._companyId;
			}
		}

		[DisplayName("操作员序号"), Browsable(true), ColumnWidth(112, -1, -1, true)]
		public int OperatorNo
		{
			get
			{
				return this._operatorNo;
			}
		}

		[ColumnWidth(112, -1, -1, true), Browsable(true), DisplayName("操作员账号")]
		public string OperatorAccount
		{
			get
			{
				return this._operatorAccount;
			}
		}

		[Browsable(true), DisplayName("操作员姓名"), ColumnWidth(140, -1, -1, true)]
		public string OperatorName
		{
			get
			{
				return this._operatorName;
			}
		}

		/// <summary>
		/// CellCustomImage marks this status cell for custom image handling in the grid.
		/// </summary>
		[DisplayName("操作员状态"), Browsable(true), ColumnWidth(99, -1, -1, true), CellCustomImage]
		public char OperatorStatus
		{
			get
			{
				return this._operatorStatus;
			}
		}
	}
}
