/*
 * Holds a company's ID and name, both set once in the constructor and then read-only. Its
 * attributes hide the ID from grid binding and show the name as a grid column with ColumnWidth
 * given 200.
 */
using System.ComponentModel;
using O.BizControl.GridControls;

namespace O.Menu.Manage.LogUpload
{
	public class Company
	{
		private int _companyId;
		private string _companyName;

		public Company(int companyId, string companyName)
		{
			this._companyId = companyId;
			this._companyName = companyName;
		}

		[DisplayName("公司ID"), Browsable(false)]
		public int CompanyID
		{
			get
			{
				return this._companyId;
			}
		}

		[DisplayName("公司名称"), Browsable(true), ColumnWidth(200, -1, -1, true)]
		public string CompanyName
		{
			get
			{
				return this._companyName;
			}
		}
	}
}
