/*
 * Declares presenter calls that query fund groups and modify them from a list of rows.
 */
using System.Collections.Generic;
namespace O.FundGroupCommon
{
    public interface IFundGroupSetPresenter
    {
        void AsyncFundGroupQuery();
        void AsyncFundGroupMod(int menuId, string menuName, string groupType,List<IFundGroupSetData> fundFroupList);
    }
}
