/*
 * Serves as the base for parameter rows exchanged with logic services through T2 packers.
 * Subclasses override PackRowHeader, PackRow and UnpackRow, and the generic helpers here drive
 * those overrides over a list or a single row. Packing writes one header and then one row per
 * element. Unpacking creates a new T for each row until end of data. Packers and unpackers taken
 * from UcfContext.T2 are returned in finally blocks, and CheckString turns null into an empty
 * string and rejects text that is too long.
 */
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
            // The packer is borrowed from the shared T2 context, and the finally block returns it
            // even when a subclass PackRow throws.
            IT2Packer packer = UcfContext.T2.GetT2Packer();
            try
            {
                packer.BeginPack();
                // An empty list still needs column definitions, so it packs the header of a
                // default-constructed T and gives a buffer with zero rows. Otherwise the first
                // element's header describes every row, so all elements must pack the same columns
                // in the same order.
                var me = bizObjectList.Count == 0 ? new T() : bizObjectList[0];
                me.PackRowHeader(packer);
                foreach (var param in bizObjectList)
                {
                    param.PackRow(packer);
                }
                packer.EndPack();
                // The buffer is read here because the finally block releases the packer right
                // after.
                return packer.PackerBuffer;
            }
            finally
            {
                UcfContext.T2.ReleaseT2Packer(packer);
            }
        }

        /// <summary>
        /// 将逻辑服务API的返回值Buffer变为参数对象列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UnpackBizObjectList<T>(byte[] buffer, List<T> list) where T : LSParamBase, new()
        {
            // Earlier contents are discarded, so the list holds only this buffer's rows, and an
            // empty buffer leaves it empty.
            list.Clear();
            IT2UnPacker unPack = UcfContext.T2.GetT2UnPacker(buffer);
            try
            {
                while (!unPack.IsEOF)
                {
                    // Each row gets a fresh T so list entries share no state. Next is called only
                    // after UnpackRow has read the current row.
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
        /// 调用跟踪状态：本行所属逻辑服务序号、是否已调用、调用结果是否成功
        /// </summary>
        protected int curLSID;
        protected bool hasCall;
        protected bool isCallResultOK;

        /// <summary>
        /// 功能号及其版本（按功能号直接调用的参数行设置）
        /// </summary>
        public int FunctionNo { get; set; }
        public int FunctionVersion { get; set; }

        /// <summary>
        /// 参数行的初始化钩子：构造函数在设置字段默认值前调用，基类无需再做的事
        /// </summary>
        protected virtual void Init() { }
        protected virtual void InitParam() { }
        protected virtual void InitParamValue() { }
        protected virtual void InitFields() { }
        protected virtual void InitDefaultValue() { }
        public virtual void LSInit() { }

        /// <summary>
        /// 将结果集读为参数对象列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UnpackBizObjectList<T>(IT2ResultSet resultSet, List<T> list) where T : LSParamBase, new()
        {
            list.Clear();
            // A null result set counts as empty, so the list is only cleared.
            while (resultSet != null && !resultSet.IsEOF)
            {
                var param = new T();
                // The cast lets the same UnpackRow overrides serve result sets as well as buffers.
                // It throws InvalidCastException if the result set does not also implement
                // IT2UnPacker.
                param.UnpackRow((IT2UnPacker)resultSet);
                list.Add(param);
                resultSet.Next();
            }
        }

        /// <summary>
        /// 将Buffer的首行读入参数对象
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UnpackBizObject<T>(byte[] buffer, T bizObject) where T : LSParamBase
        {
            IT2UnPacker unPack = UcfContext.T2.GetT2UnPacker(buffer);
            try
            {
                // Only the first row is read. An empty buffer leaves bizObject untouched, so it
                // keeps whatever values it already had.
                if (!unPack.IsEOF) bizObject.UnpackRow(unPack);
            }
            finally
            {
                UcfContext.T2.ReleaseT2UnPacker(unPack);
            }
        }

        /// <summary>
        /// 将结果集的首行读入参数对象
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UnpackBizObject<T>(IT2ResultSet resultSet, T bizObject) where T : LSParamBase
        {
            // A null or empty result set leaves bizObject unchanged.
            if (resultSet != null && !resultSet.IsEOF) bizObject.UnpackRow((IT2UnPacker)resultSet);
        }

        /// <summary>
        /// 隐藏字符串：交由保护运行库的查找，得到占位文本
        /// </summary>
        protected string Decode(string value)
        {
            return StringProtection.Placeholder.Of(value);
        }

        /// <summary>
        /// 按字段编号检查字符串类型字段
        /// </summary>
        protected void CheckString(ref string value, int fieldNo, int maxLength)
        {
            // The field number becomes the reported name, so field 5 appears as "#5" in the error.
            CheckString(ref value, "#" + fieldNo, maxLength);
        }

        /// <summary>
        /// 检查字符串类型字段维护
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void CheckString(ref string value, string name, int maxLength)
        {
            if (value == null)
            {
                // Because value is passed by ref, the caller's variable itself becomes empty, and
                // later packing never sees null.
                value = "";
            }
            // The check counts UTF-16 chars, not bytes. With maxLength 4, "abcd" passes and
            // "abcde" throws.
            if (value.ToCharArray().Length > maxLength)
            { 
                throw new ServiceInputException<string>(value, name,
                string.Concat("不能超过", maxLength, "位")); 
            }
        }
    }
}
