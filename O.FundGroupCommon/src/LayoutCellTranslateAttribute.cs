/*
 * Replaces a grid column's raw value with text taken from a cached lookup record. When the
 * attribute is bound to a column, SetColumn subscribes to the view's CustomColumnDisplayText
 * event. For each row, the handler reads key values from the row object, converts them to the
 * parameter types and calls a lookup method on a cache-reader provider by reflection, then shows
 * one property of the returned record. The provider and the matched MethodInfo are resolved on
 * first use and kept in static dictionaries shared by all instances. Each instance keeps its own
 * resolved method, names, types and input properties and reuses them for later rows.
 */
using System;
using System.Reflection;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using AMF.Cache;
using AMF.GlobalContext;
using System.Drawing.Design;
using DevExpress.Utils;
using AMF.Common;
using System.Collections.Generic;
using System.Linq;

namespace O.FundGroupCommon
{
    /// <summary>
    /// Applied to a property; the inherited Column is set before SetColumn runs, and UnSetColumn
    /// detaches the handler again.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LayoutCellTranslateAttribute : ColumnAppearanceAttribute
    {
        /// <summary>
        /// Uses the type given to the first constructor; otherwise falls back lazily to the
        /// declaring type of the inherited PropertyInfo, and stays null if neither is available.
        /// </summary>
        protected Type EntityType { get { if (_entityType == null && PropertyInfo != null) { _entityType = PropertyInfo.DeclaringType; } return _entityType; } }

        #region Cache
        /// <summary>
        /// Name of the open generic method looked up on IClientCacheReader to obtain a provider
        /// instance of _cacheProviderType.
        /// </summary>
        internal const string CNS_GetIntance = "GetCacheReader";
        internal const string CNS_GetRecord = "GetPK";
        /// <summary>
        /// One provider object per provider type, shared by every attribute instance and filled
        /// under a lock in GetProvider.
        /// </summary>
        private static Dictionary<Type, object> _providerCache = new Dictionary<Type, object>();
        /// <summary>
        /// Keyed by provider type, then by the method name, the joined parameter names and any
        /// declared types, so columns with the same lookup reuse one resolved method.
        /// </summary>
        private static Dictionary<Type, Dictionary<string, MethodInfo>> _getRecordCache = new Dictionary<Type, Dictionary<string, MethodInfo>>();
        #endregion

        #region Private Fields
        /// <summary>
        /// 类型
        /// </summary>
        private Type _entityType;
        /// <summary>
        /// 缓存读取类
        /// </summary>
        private Type _cacheProviderType;
        /// <summary>
        /// 取值字段
        /// </summary>
        private string _displayFieldName;
        /// <summary>
        /// 参数名称
        /// </summary>
        private string[] _paramNames;
        /// <summary>
        /// 参数类型
        /// </summary>
        private Type[] _paramTypes;

        /// <summary>
        /// Entity properties whose values become the lookup arguments, sorted into the same order
        /// as _paramNames before use.
        /// </summary>
        private List<PropertyInfo> _paramInputs;
        /// <summary>
        /// 是否设定了参数类型
        /// </summary>
        private bool _setParamTypes;

        /// <summary>
        /// Resolved lookup method and its provider; both stay null until the first display request
        /// for this column.
        /// </summary>
        private MethodInfo _getRecord;
        private object _provider;
        private string _getRecordMethodName = string.Empty;
        /// <summary>
        /// View whose event was subscribed, kept so UnSetColumn can remove the same handler later.
        /// </summary>
        private ColumnView _view;
        #endregion

        #region Constructor
        /// <summary>
        /// Variant that names the entity type explicitly; like the second constructor, it looks up
        /// the method named by NamingRule.GetterPrefix1.
        /// </summary>
        public LayoutCellTranslateAttribute(Type entityType, Type cacheProviderType, string displayFieldName, string[] paramNames = null, Type[] paramTypes = null)
        {
            _getRecordMethodName = AMF.Common.NamingRule.GetterPrefix1;
            _entityType = entityType;
            _cacheProviderType = cacheProviderType;
            _displayFieldName = displayFieldName;
            _paramNames = paramNames;
            _paramTypes = paramTypes;
            // Declared types are only used for matching when both arrays are present, non-empty
            // and equal in length; for example, names {"A","B"} with types {int} leave this false,
            // so the types are ignored during overload selection and in the cache key.
            _setParamTypes = _paramNames != null && _paramTypes != null && _paramNames.Length == _paramTypes.Length && _paramTypes.Length > 0;
        }
        public LayoutCellTranslateAttribute(Type cacheProviderType, string displayFieldName, string[] paramNames = null, Type[] paramTypes = null)
        {
            _getRecordMethodName = AMF.Common.NamingRule.GetterPrefix1;
            _entityType = null;
            _cacheProviderType = cacheProviderType;
            _displayFieldName = displayFieldName;
            _paramNames = paramNames;
            _paramTypes = paramTypes;
            _setParamTypes = _paramNames != null && _paramTypes != null && _paramNames.Length == _paramTypes.Length && _paramTypes.Length > 0;
        }

        /// <summary>
        /// Variant that names the provider method to call instead of using the default getter name.
        /// </summary>
        public LayoutCellTranslateAttribute(Type cacheProviderType, string getRecordMethodName, string displayFieldName, string[] paramNames = null, Type[] paramTypes = null)
        {
            _getRecordMethodName = string.Empty;
            _getRecordMethodName = getRecordMethodName;
            _entityType = null;
            _cacheProviderType = cacheProviderType;
            _displayFieldName = displayFieldName;
            _paramNames = paramNames;
            _paramTypes = paramTypes;
            _setParamTypes = _paramNames != null && _paramTypes != null && _paramNames.Length == _paramTypes.Length && _paramTypes.Length > 0;
        }
        #endregion

        #region ColumnAppearanceAttribute members
        /// <summary>
        /// Alignments are changed only where they are still Default, so explicit settings made in
        /// the designer survive.
        /// </summary>
        public override void SetColumn()
        {
            if (Column.AppearanceCell.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Default)
            {
                Column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                Column.AppearanceCell.Options.UseTextOptions = true;
            }
            if (Column.AppearanceCell.TextOptions.VAlignment == DevExpress.Utils.VertAlignment.Default)
            {
                Column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                Column.AppearanceCell.Options.UseTextOptions = true;
            }
            if (Column.AppearanceHeader.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Default)
            {
                Column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                Column.AppearanceHeader.Options.UseTextOptions = true;
            }
            if (Column.AppearanceHeader.TextOptions.VAlignment == DevExpress.Utils.VertAlignment.Default)
            {
                Column.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                Column.AppearanceHeader.Options.UseTextOptions = true;
            }
            // Detaching first keeps repeated SetColumn calls from subscribing the handler more
            // than once.
            UnSetColumn();
            _view = Column.View;
            // Filtering and sorting use the translated text rather than the raw key, so the user
            // filters and sorts by what is shown.
            Column.FilterMode = ColumnFilterMode.DisplayText;
            Column.SortMode = ColumnSortMode.DisplayText;
            _view.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(CustomColumnDisplayText);
        }
        /// <summary>
        /// 具体的执行方法
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The event fires for every column of the view, so other columns are ignored.
            if (!EqualsColumn(e.Column))
                return;
            try
            {
                //添加缓存默认 缺点创建方法只支持无参数
                if (_provider == null)
                {
                    // The provider is fetched only once per instance; GetProvider itself also
                    // shares it across instances of the same provider type.
                    _provider = GetProvider();
                }
                //如果获取不到取值方法,则在该属性所属类型中查找参数
                if (_getRecord == null)
                {
                    //获取取值方法
                    if (_paramNames == null || _paramNames.Length < 1)
                    {
                        // With no parameter names given, the column's own field is the single key
                        // and its column type the first parameter type; NamingRule.FieldId is
                        // appended as a trailing parameter name.
                        _paramTypes = new Type[] { e.Column.ColumnType };
                        _paramNames = new string[] { e.Column.FieldName, NamingRule.FieldId };
                        _getRecord = GetRecordMethodInfo(new string[] { e.Column.FieldName, NamingRule.FieldId }, ref _paramTypes, out _paramInputs);
                    }
                    else
                    {
                        // Appends NamingRule.FieldId after the declared names, so the method
                        // searched for has one more parameter than the names the caller gave.
                        _paramNames = InsertNumber(_paramNames, NamingRule.FieldId, _paramNames.Length);
                        _getRecord = GetRecordMethodInfo(_paramNames, ref _paramTypes, out _paramInputs);
                    }

                    //获取变量对应的映射值
                    List<string> nameList = _paramNames.ToList();
                    // An empty list here means GetRecordMethodInfo returned a cached method
                    // without scanning the entity, so the entity properties are matched to the
                    // names again for this instance.
                    if (_paramInputs.Count < 1)
                    {
                        _paramTypes = ResizeTypes(_paramTypes, _paramNames.Length);
                        // Without an entity type there are no properties to read keys from, and
                        // the row is left with its default text.
                        if (EntityType == null)
                            return;
                        PropertyInfo[] pi = EntityType.GetProperties();
                        foreach (PropertyInfo p in pi)
                        {
                            if (_paramNames.Contains(p.Name))
                            {
                                _paramInputs.Add(p);
                                int i = nameList.IndexOf(p.Name);
                                _paramTypes[i] = _paramTypes[i] == null ? p.PropertyType : _paramTypes[i];
                            }

                        }
                    }
                    // Sorting by position in the name list lines each input property up with its
                    // _paramTypes slot; e.g. names {"B","A",FieldId} put property B before A.
                    _paramInputs.Sort(delegate(PropertyInfo p1, PropertyInfo p2) { return nameList.IndexOf(p1.Name) - nameList.IndexOf(p2.Name); });
                    //根据Key值取值
                }
                if (_getRecord != null && _provider != null)
                {
                    object row;
                    row = null;
                    // A valid row handle reads the row directly; otherwise the list-source index
                    // is used, and rows found by neither way keep their text.
                    if (e.RowHandle >= 0)
                    {
                        row = e.Column.View.GetRow(e.RowHandle);
                    }
                    else if (e.ListSourceRowIndex >= 0)
                    {
                        row = e.Column.View.DataController.GetRowByListSourceIndex(e.ListSourceRowIndex);
                    }
                    if (row == null)
                        return;
                    // One slot more than the inputs: the trailing FieldId argument is left null,
                    // while each earlier slot receives a property value converted to the parameter
                    // type at the same index.
                    object[] paramInput = new object[_paramInputs.Count + 1];
                    for (int i = 0; i < paramInput.Length - 1; i++)
                    {
                        paramInput[i] = AMF.Common.CustomConvert.ChangeType(_paramInputs[i].GetValue(row, null), _paramTypes[i]);
                    }
                    // MyBinder routes argument conversion through CustomConvert when an argument
                    // does not already match the parameter type.
                    object result = _getRecord.Invoke(_provider, BindingFlags.Default, new MyBinder(), paramInput, System.Globalization.CultureInfo.CurrentCulture);
                    // A missing record leaves the cell's existing text unchanged, whereas a record
                    // whose display property is null shows an empty string.
                    if (result == null)
                        return;
                    // The display field is looked up on the record's runtime type, so different
                    // record types can be returned as long as each has that property.
                    PropertyInfo property = result.GetType().GetProperty(_displayFieldName);
                    if (property == null)
                        throw new Exception(string.Format("未获取到字段信息{0}.{1}", result.GetType(), _displayFieldName));
                    result = property.GetValue(result, null);
                    if (result == null)
                    {
                        e.DisplayText = string.Empty;
                    }
                    else
                    {
                        e.DisplayText = result.ToString();
                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure, including a missing provider, method or display field, is rethrown
                // wrapped with the column caption and field name.
                throw new AMF.Common.OException(string.Format("获取{0}[{1}]对应的数据时出错", e.Column.Caption, e.Column.FieldName), ex, false);
            }
        }
        /// <summary>
        /// Removing a newly created delegate works because delegates compare equal when target and
        /// method match.
        /// </summary>
        public override void UnSetColumn()
        {
            if (_view == null)
                return;
            _view.CustomColumnDisplayText -= new CustomColumnDisplayTextEventHandler(CustomColumnDisplayText);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Double-checked lookup: an unlocked read for the common case, then a second check inside
        /// the lock before creating and adding a provider.
        /// </summary>
        private object GetProvider()
        {
            if (_providerCache.ContainsKey(_cacheProviderType))
                return _providerCache[_cacheProviderType];
            lock (_providerCache)
            {
                if (_providerCache.ContainsKey(_cacheProviderType))
                    return _providerCache[_cacheProviderType];
                object provider = null;
                Type t = null;
                t = typeof(IClientCacheReader);
                IClientCacheReader instance = GContext.Get<IClientCacheReader>();
                MethodInfo[] methods = t.GetMethods(BindingFlags.Instance | BindingFlags.Public);
                MethodInfo genericMethod = null;
                foreach (MethodInfo m in methods)
                {
                    // Only an open generic method named CNS_GetIntance qualifies; it is closed
                    // over _cacheProviderType and invoked without arguments on the reader from
                    // GContext.
                    if (m.Name == CNS_GetIntance && m.ContainsGenericParameters)
                    {
                        genericMethod = m;
                        break;
                    }
                }
                if (genericMethod == null) { throw new Exception("找不到对应的获取缓存读取方法"); }
                provider = genericMethod.MakeGenericMethod(_cacheProviderType).Invoke(instance, null);
                if (provider == null) { throw new Exception("未能获取到" + _cacheProviderType.FullName + "的实例"); }
                // A null provider has already thrown, so only real instances are cached.
                _providerCache.Add(_cacheProviderType, provider);
                return provider;
            }
        }

        /// <summary>
        /// Finds the provider method for the given names and fills paramTypes and paramInputs from
        /// the entity's properties; on a cache hit it returns at once, leaving paramInputs empty
        /// and paramTypes as passed in.
        /// </summary>
        private MethodInfo GetRecordMethodInfo(string[] paramNames, ref Type[] paramTypes, out List<PropertyInfo> paramInputs)
        {
            Type cacheProviderType = _cacheProviderType;
            // Parameter list, e.g. names Code,FieldId give "Code|FieldId"; the cache key adds the
            // method name and any declared types.
            string paramString = paramNames.ToString("|");
            string cacheKey = _getRecordMethodName + "|" + paramString + (_setParamTypes && paramTypes != null ? "|" + string.Join(",", paramTypes.Select(t => t == null ? string.Empty : t.FullName)) : string.Empty);
            // The list is created before the cache check so callers always receive a non-null
            // list, possibly empty.
            paramInputs = new List<PropertyInfo>();
            if (_getRecordCache.ContainsKey(cacheProviderType) && _getRecordCache[cacheProviderType].ContainsKey(cacheKey))
                return _getRecordCache[cacheProviderType][cacheKey];
            lock (_getRecordCache)
            {
                if (_getRecordCache.ContainsKey(cacheProviderType) && _getRecordCache[cacheProviderType].ContainsKey(cacheKey))
                    return _getRecordCache[cacheProviderType][cacheKey];
                List<string> nameList = new List<string>(paramNames);
                // Declared types are kept in place and the array is extended to one per name; gaps
                // are then filled from the entity's property types.
                paramTypes = ResizeTypes(paramTypes, paramNames.Length);
                // Returns null without caching when there is no entity type, so a later call
                // searches again.
                if (EntityType == null)
                    return null;
                PropertyInfo[] pi = EntityType.GetProperties();
                foreach (PropertyInfo p in pi)
                {
                    if (paramNames.Contains(p.Name))
                    {
                        paramInputs.Add(p);
                        int i = nameList.IndexOf(p.Name);
                        paramTypes[i] = paramTypes[i] == null ? p.PropertyType : paramTypes[i];
                    }

                }
                MethodInfo[] methods = cacheProviderType.GetMethods(BindingFlags.Instance | BindingFlags.Public);
                MethodInfo genericMethod = null;
                MethodInfo tempMethod = null;
                ParameterInfo[] paramInfos_temp = null;
                foreach (MethodInfo m in methods)
                {
                    // Candidates need the same name and parameter count; when declared types are
                    // set, each non-null declared type must equal the parameter type exactly, and
                    // otherwise the first count match is accepted at once.
                    if (m.Name == _getRecordMethodName)
                    {
                        paramInfos_temp = m.GetParameters();
                        if (paramInfos_temp != null && paramInfos_temp.Length == paramNames.Length)
                        {
                            genericMethod = m;
                            int index = 0;
                            for (index = 0; index < paramInfos_temp.Length; index++)
                            {
                                if (_setParamTypes && paramTypes[index] != null && paramInfos_temp[index].ParameterType != paramTypes[index])
                                    break;
                            }
                            if (index == paramInfos_temp.Length) { tempMethod = m; break; }
                        }
                    }
                }
                // If no candidate matched the declared types, the last method with the right name
                // and count is used instead; for example, with overloads (int, X) and (string, X)
                // and declared {long}, the second one seen is chosen.
                tempMethod = tempMethod == null ? genericMethod : tempMethod;
                if (tempMethod == null)
                {
                    throw new Exception(string.Format("未在{0}类型中匹配到方法{1},[参数序列:{2}]", cacheProviderType.FullName, _getRecordMethodName, paramString));
                }
                // Results are cached only after a method was found, per provider type and key.
                if (!_getRecordCache.ContainsKey(cacheProviderType))
                    _getRecordCache.Add(cacheProviderType, new Dictionary<string, MethodInfo>());
                _getRecordCache[cacheProviderType].Add(cacheKey, tempMethod);
                return tempMethod;
            }
        }
        /// <summary>
        /// Returns a copy of the array with value inserted at index; an index equal to the length
        /// appends it.
        /// </summary>
        private static string[] InsertNumber(string[] a, string value, int index)
        {
            try
            {
                List<string> list = new List<string>(a);
                list.Insert(index, value);
                return list.ToArray();
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Returns the types with one slot per name, keeping any types already given.
        /// </summary>
        private static Type[] ResizeTypes(Type[] types, int length)
        {
            // Shorter arrays are padded with nulls and longer ones cut, e.g. {int} with length 3
            // gives {int, null, null}.
            if (types != null && types.Length == length)
                return types;
            Type[] resized = new Type[length];
            if (types != null)
                Array.Copy(types, resized, Math.Min(types.Length, length));
            return resized;
        }
        #endregion

        #region Others
        /// <summary>
        /// Reflection binder that delegates all binding to Type.DefaultBinder and changes only
        /// argument conversion.
        /// </summary>
        internal class MyBinder : Binder
        {
            internal Binder DefaultBinder;

            #region Binder members
            /// <summary>
            /// Called during Invoke for arguments whose type does not match the parameter, using
            /// the same converter as the row values.
            /// </summary>
            public override object ChangeType(object value, Type type, System.Globalization.CultureInfo culture)
            {
                return AMF.Common.CustomConvert.ChangeType(value, type);
            }

            public override FieldInfo BindToField(
                BindingFlags bindingAttr,
                FieldInfo[] match,
                object value,
                System.Globalization.CultureInfo culture
            )
            {
                return DefaultBinder.BindToField(bindingAttr, match, value, culture);
            }

            public override MethodBase BindToMethod(
                BindingFlags bindingAttr,
                MethodBase[] match,
                ref object[] args,
                ParameterModifier[] modifiers,
                System.Globalization.CultureInfo culture,
                string[] names,
                out object state
            )
            {
                return DefaultBinder.BindToMethod(bindingAttr, match, ref args, modifiers, culture, names, out state);
            }

            public override void ReorderArgumentArray(ref object[] args, object state)
            {
                DefaultBinder.ReorderArgumentArray(ref args, state);
            }

            public override MethodBase SelectMethod(
                BindingFlags bindingAttr,
                MethodBase[] match,
                Type[] types,
                ParameterModifier[] modifiers
            )
            {
                return DefaultBinder.SelectMethod(bindingAttr, match, types, modifiers);
            }

            public override PropertyInfo SelectProperty(
                BindingFlags bindingAttr,
                PropertyInfo[] match,
                Type returnType,
                Type[] indexes,
                ParameterModifier[] modifiers
            )
            {
                return DefaultBinder.SelectProperty(bindingAttr, match, returnType, indexes, modifiers);
            }
            #endregion

            public MyBinder()  
            {
                this.DefaultBinder = System.Type.DefaultBinder;
            }

        }
        #endregion
    }
}
