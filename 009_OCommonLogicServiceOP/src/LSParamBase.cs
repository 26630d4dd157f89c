using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using HSUCF.Core;
using HSUCF.Communication;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 逻辑服务API参数基类
    /// </summary>
    public class LSParamBase
    {
        /// <summary>
        /// 打包数据的行内容头
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void PackRowHeader(IT2Packer pack)
        {

        }

        /// <summary>
        /// 打包数据内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void PackRow(IT2Packer pack)
        {

        }

        /// <summary>
        /// 解数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void UnpackRow(IT2UnPacker unpack)
        {

        }

        /// <summary>
        /// 打包列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] PackBizObjectList<T>(List<T> bizObjectList) where T : LSParamBase, new()
        {
            IT2Packer packer = UcfContext.T2.GetT2Packer();
            try
            {
                packer.BeginPack();
                // The header comes from the first item, or from a new T() when the list is empty,
                // so an empty list still packs a header with no rows.
                var me = bizObjectList.Count == 0 ? new T() : bizObjectList[0];
                me.PackRowHeader(packer);
                // Every row is expected to write the same columns in the same order that the
                // header declared.
                foreach (var param in bizObjectList)
                {
                    param.PackRow(packer);
                }
                packer.EndPack();
                return packer.PackerBuffer;
            }
            finally
            {
                // The packer is always handed back, even when packing throws.
                UcfContext.T2.ReleaseT2Packer(packer);
            }
        }

        /// <summary>
        /// 将逻辑服务API的返回值Buffer变为参数对象列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UnpackBizObjectList<T>(byte[] buffer, List<T> list) where T : LSParamBase, new()
        {
            // The list is cleared first, so the caller's earlier contents never mix with the
            // reply.
            list.Clear();
            IT2UnPacker unPack = UcfContext.T2.GetT2UnPacker(buffer);
            try
            {
                // An empty reply buffer gives an empty list.
                while (!unPack.IsEOF)
                {
                    var param = new T();
                    param.UnpackRow(unPack);
                    list.Add(param);
                    unPack.Next();
                }
            }
            finally
            {
                UcfContext.T2.ReleaseT2UnPacker(unPack);
            }
        }

        /// <summary>
        /// 检查字符串类型字段维护
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void CheckString(ref string value, string name, int maxLength)
        {
            // A null value is replaced with an empty string through the ref parameter, so the
            // caller's field never stays null.
            if (value == null)
            {
                value = "";
            }
            // This counts UTF-16 chars, not bytes.
            if (value.ToCharArray().Length > maxLength)
            { 
                throw new ServiceInputException<string>(value, name,
                string.Concat("不能超过", maxLength, "位")); 
            }
        }
    }
}
