using O.Common.LogicServiceEQ;

namespace O.Menu.Manage.AdviceToApprove
{
    /// <summary>建议审批页面: what AdviceToApproveView asks of its presenter; each runs in the background.</summary>
    public interface IAdviceToApprovePresenter
    {
        /// <summary>Loads the advice list.</summary>
        void AsyncOnLoad();

        /// <summary>Approves or refuses one advice.</summary>
        void AsyncApprove(jy_oadvise_adviseapprove paramInfo);

        /// <summary>Gets the strategy parameters of a 沪深 advice.</summary>
        void AsyncGetStrageParamForShsz(int adviceId);

        /// <summary>Gets the strategy parameters of a futures advice.</summary>
        void AsyncGetStrageParamForFut(int adviceId);

        /// <summary>Refreshes the advice, advice stock and approval caches from the server.</summary>
        void CacheRefresh();
    }
}
