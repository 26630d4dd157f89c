using System;
using System.Reflection;
using AMF.BaseControlWF;

namespace O.BizControl.Common
{
#if DUPLICATE_COPY // FundGroupSetView: the copy built is 010's (O.FundGroupCommon.FundGroupSetView).
    /// <summary>
    /// 赎回再申购设置控件基类
    /// </summary>
    public partial class FundGroupSetView : OUserControl
    {
        #region 数据转换变换

        /// <summary>
        /// 得到基金资产配对的新对象
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static WaitingFundAsset TranslateFundAssetPairData(FundAssetPairMix p)
        {
            // Copies only the pairing and net/share values; any other property of p stays at its
            // default.
            WaitingFundAsset entity = new WaitingFundAsset();
            entity.FundID = p.FundID;
            entity.AssetID = p.AssetID;
            entity.CombiID = p.CombiID;
            entity.FundUnitNet = p.FundUnitNet;
            entity.AssetUnitNet = p.AssetUnitNet;
            entity.FundShare = p.FundShare;
            entity.AssetShare = p.AssetShare;
            return entity;
        }

        #endregion

        #region 新赎回再申购明细列表编辑处理

        #region treelist明细编辑按键调整，交换位置

        private bool IsSameFundAssetPairMix(FundAssetPairMix p)
        {
            // Depends on _lastUpdateEntity being set first; a null value throws here.
            return p.FundID == _lastUpdateEntity.FundID && p.AssetID ==_lastUpdateEntity.AssetID;
        }

        private bool IsFundID(FundAssetPairMix p)
        {
            return p.FundID == _lastUpdateEntity.FundID;
        }

        #endregion

        private static bool IsTop(FundAssetPairMix o)
        {
            return o.IsFirstFund;
        }

        private static void SetAvoid(FundAssetPairMix o)
        {
            o.IsFirstFund = false;
        }

        #endregion
    }
#endif

    internal class __KFDCodeSG__
    {
        static __KFDCodeSG__()
        {
            mod = typeof (__KFDCodeSG__).Assembly.ManifestModule;
        }

        internal delegate void __FDCodeSG__(object o);

        internal static Module mod;

        internal static void __CodeSG__(int typemdt)
        {
            // 33554432 is 0x02000000, the TypeDef token prefix, so typemdt is a row number in the
            // type table.
            Type taccess = mod.ResolveType(33554432 + typemdt);
            FieldInfo[] fields = taccess.GetFields();
            foreach (FieldInfo field in fields)
            {
                // Adds 0x06000000 to the field's own token and resolves the result as a method;
                // each public field must pair with a method at that offset, or ResolveMethod
                // throws.
                MethodInfo method = (MethodInfo)mod.ResolveMethod(field.MetadataToken + 100663296);
                // The null target means every field is static and every method is static with a
                // signature matching the delegate type.
                field.SetValue(null, (MulticastDelegate)System.Delegate.CreateDelegate(taccess, method));
            }
        }
    }
}
