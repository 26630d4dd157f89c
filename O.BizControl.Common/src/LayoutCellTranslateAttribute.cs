/*
 * Attribute that makes a grid column show a looked-up value instead of its raw value. SetColumn
 * hooks the view's CustomColumnDisplayText event; for each cell of the matching column, the
 * handler reads values from the row object and passes them to a method found by reflection on a
 * cache reader, then shows one property of the returned record. The cache reader comes from
 * GetProvider and the method from GetRecordMethodInfo, both resolved on the first displayed cell
 * and kept in instance fields, while the two static dictionaries share these lookups across all
 * attribute instances under locks. SetColumn must run before any translation happens, UnSetColumn
 * detaches the handler, and filtering and sorting of the column switch to the translated text.
 */
namespace O.BizControl.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using System.Reflection;
    using AMF.Cache;
    using AMF.Common;
    using AMF.GlobalContext;
    using System.Globalization;
    using DevExpress.XtraGrid.Columns;
    /// <summary>
    /// 翻译实体属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LayoutCellTranslateAttribute : ColumnAppearanceAttribute
    {
        internal const string CNS_GetIntance = "GetCacheReader";
        /// <summary>
        /// Default name of the lookup method on the cache reader type, set by the first two
        /// constructors.
        /// </summary>
        internal const string CNS_GetRecord = "GetPK";
        /// <summary>
        /// One cache reader instance per cache provider type, shared by every attribute instance
        /// and filled by GetProvider under a lock on this dictionary.
        /// </summary>
        private static Dictionary<Type, object> _providerCache = new Dictionary<Type, object>();
        /// <summary>
        /// Per cache provider type, resolved lookup methods are keyed by method name, parameter
        /// names and, when explicit types were given, their type names; read and written only
        /// inside GetRecordMethodInfo's lock.
        /// </summary>
        private static Dictionary<Type, Dictionary<string, MethodInfo>> _getRecordCache = new Dictionary<Type, Dictionary<string, MethodInfo>>();
        private System.Type _entityType;
        /// <summary>
        /// 必须是含有缓存数据获取方法的类型
        /// </summary>
        protected System.Type EntityType
        {
            get 
            {
                // When no entity type was passed in, falls back to the type declaring the base
                // class's PropertyInfo; once found it is kept, but while both are null every read
                // returns null and the lookup code gives up for that call.
                if(_entityType == null ) 
                {
                    if (this.PropertyInfo != null)
                    {
                        _entityType = this.PropertyInfo.DeclaringType;
                    }
                }
                return _entityType ;
            }
        }
        private System.Type _cacheProviderType;
        private string _displayFieldName;
        private string[] _paramNames;
        private Type[] _paramTypes;
        /// <summary>
        /// Properties of the entity type whose names appear among the parameter names, sorted into
        /// the order of those names; their values from the row become the call arguments.
        /// </summary>
        private List<PropertyInfo> _paramInputs;
        /// <summary>
        /// True only when names and types were both given with equal non-zero length; it decides
        /// whether parameter types take part in method matching and in the method cache key.
        /// </summary>
        private bool _setParamTypes;
        /// <summary>
        /// Per-instance copies of the resolved method and reader; null means not yet resolved, so
        /// the event handler tries again on the next cell.
        /// </summary>
        private MethodInfo _getRecord;
        private object _provider = null;
        private string _getRecordMethodName = string.Empty;
        /// <summary>
        /// View subscribed in SetColumn, kept so UnSetColumn unsubscribes from the same view.
        /// </summary>
        private ColumnView _view = null;
        /// <summary>
        /// 简单的GetPK验证方式
        /// </summary>
        /// <param name="entityType">要回显的实体类型TEntity,用于判断单元格回显的类型获取方式,如果EditorEntityType!=null，且EditorEntityType.IsAssignableFrom(Column.EditorEntityType)</param>
        /// <param name="cacheProviderType">字典数据</param>
        /// <param name="displayFieldName">实体类型字段名</param>
        /// <param name="paramNames">GetPK参数名（表格列名）</param>
        /// <param name="paramTypes">GetPK对应参数类型 或当</param>
        public LayoutCellTranslateAttribute(Type entityType, Type cacheProviderType, string displayFieldName, string[] paramNames = null, Type[] paramTypes = null)
        {
            _getRecordMethodName = CNS_GetRecord;
            _entityType = entityType;
            this._cacheProviderType = cacheProviderType;
            this._displayFieldName = displayFieldName;
            this._paramNames = paramNames;
            this._paramTypes = paramTypes;
            // Example: names {"Code"} with types {typeof(string)} give true; names without types,
            // or two names with one type, give false, and the types are then ignored when
            // matching.
            _setParamTypes = _paramNames != null && _paramTypes != null && _paramNames.Length == _paramTypes.Length && _paramTypes.Length > 0;
            
        }
        /// <summary>
        /// 指定名称缓存方法验证方式
        /// </summary>
        /// <param name="cacheProviderType">字典数据</param>
        /// <param name="displayFieldName">实体类型字段名</param>
        /// <param name="paramNames">GetPK参数名（表格列名）</param>
        /// <param name="paramTypes">GetPK对应参数类型 或当</param>
        public LayoutCellTranslateAttribute(Type cacheProviderType, string displayFieldName, string[] paramNames = null, Type[] paramTypes = null)
        {
            _getRecordMethodName = CNS_GetRecord;
            _entityType = null ;
            this._cacheProviderType = cacheProviderType;
            this._displayFieldName = displayFieldName;
            this._paramNames = paramNames;
            this._paramTypes = paramTypes;
            _setParamTypes = _paramNames != null && _paramTypes != null && _paramNames.Length == _paramTypes.Length && _paramTypes.Length > 0;
        }
        /// <summary>
        /// 指定名称缓存方法验证方式
        /// </summary>
        /// <param name="cacheProviderType">字典数据</param>
        /// <param name="getRecordMethodName">GetPK方法名</param>
        /// <param name="displayFieldName">实体类型字段名</param>
        /// <param name="paramNames">GetPK参数名（表格列名）</param>
        /// <param name="paramTypes">GetPK对应参数类型 或当</param>
        public LayoutCellTranslateAttribute(Type cacheProviderType, string getRecordMethodName, string displayFieldName, string[] paramNames = null, Type[] paramTypes = null)
        {
            // Lets the lookup method have a name other than GetPK; it must still be a public
            // instance method taking one parameter more than the given names.
            _getRecordMethodName = getRecordMethodName ;
            _entityType = null;
            this._cacheProviderType = cacheProviderType;
            this._displayFieldName = displayFieldName;
            this._paramNames = paramNames;
            this._paramTypes = paramTypes;
            _setParamTypes = _paramNames != null && _paramTypes != null && _paramNames.Length == _paramTypes.Length && _paramTypes.Length > 0;
        }
        public override void SetColumn()
        {
            // Each alignment is changed only while still Default, so alignments set elsewhere on
            // the column are kept.
            if (this.Column.AppearanceCell.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Default)
            {
                this.Column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.Column.AppearanceCell.Options.UseTextOptions = true;
            }
            if (this.Column.AppearanceCell.TextOptions.VAlignment == DevExpress.Utils.VertAlignment.Default)
            {
                this.Column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.Column.AppearanceCell.Options.UseTextOptions = true;
            }
            if (this.Column.AppearanceHeader.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Default)
            {
                this.Column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.Column.AppearanceHeader.Options.UseTextOptions = true;
            }
            if (this.Column.AppearanceHeader.TextOptions.VAlignment == DevExpress.Utils.VertAlignment.Default)
            {
                this.Column.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.Column.AppearanceHeader.Options.UseTextOptions = true;
            }
            // Detaching from the previously stored view first keeps a repeated SetColumn from
            // attaching the handler twice.
            this.UnSetColumn();
            _view = this.Column.View;
            // Filter and sort work on the translated text, so users filter on what they see rather
            // than on the stored key.
            this.Column.FilterMode = ColumnFilterMode.DisplayText;
            this.Column.SortMode = ColumnSortMode.DisplayText;
            _view.CustomColumnDisplayText += CustomColumnDisplayText;

        }
        private void CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The handler is attached to the whole view, so it sees every column and ignores all
            // but this attribute's column.
            if (!(this.EqualsColumn(e.Column)))
            {
                return;
            }
            try
            {
                if (_provider == null)
                {
                    _provider = this.GetProvider();
                }
                if (_getRecord == null)
                {
                    // Without configured names, the column's field name plus a trailing "value"
                    // becomes the parameter list, so a two-parameter method is sought; the
                    // one-slot type array set here always ends up replaced by a new two-slot
                    // array, which is then filled from entity property types.
                    if (_paramNames == null || _paramNames.Length < 1)
                    {
                        _paramTypes = new[] { e.Column.ColumnType };
                        _paramNames = new string[] { e.Column.FieldName, "value" };
                        _getRecord = this.GetRecordMethodInfo(new string[] { e.Column.FieldName, "value" }, ref _paramTypes, out _paramInputs);
                    }
                    else
                    {
                        // Configured names get "value" appended at the end, so names {"Code"} look
                        // for a two-parameter method.
                        _paramNames = InsertNumber(_paramNames, "value", _paramNames.Length );
                        _getRecord = this.GetRecordMethodInfo(_paramNames, ref _paramTypes, out _paramInputs);

                    }
                    var nameList = _paramNames.ToList();
                    // An empty list means GetRecordMethodInfo answered from its cache or had no
                    // entity type, since it collects properties only on a full lookup; the same
                    // name match is repeated here to rebuild the inputs and fill missing types.
                    if (_paramInputs.Count < 1)
                    {
                        _paramTypes = _paramTypes == null || _paramTypes.Length != _paramNames.Length ? new Type[_paramNames.Length] : _paramTypes;
                        // Without an entity type no arguments can be read, so the cell keeps its
                        // default text.
                        if (EntityType == null)
                        {
                            return;
                        }
                        var all = EntityType.GetProperties();
                        foreach (var item in all)
                        {
                            if (_paramNames.Contains(item.Name))
                            {
                                _paramInputs.Add(item);
                                var index = nameList.IndexOf(item.Name);
                                _paramTypes[index] = _paramTypes[index] == null ? item.PropertyType : _paramTypes[index];
                            }
                        }
                    }
                    // Sorting by position in the names lines each input up with _paramTypes at the
                    // same index; GetProperties order is not tied to the order of the names.
                    _paramInputs.Sort((p1, p2) => nameList.IndexOf(p1.Name) - nameList.IndexOf(p2.Name));
                }
                if (_getRecord != null && _provider != null)
                {
                    object row = null;
                    // A row is looked up by row handle when that is non-negative, otherwise by
                    // list-source index; if neither yields a row, the default text stays.
                    if (e.RowHandle >= 0)
                    {
                        row = e.Column.View.GetRow(e.RowHandle);
                    }
                    else if (e.ListSourceRowIndex >= 0)
                    {
                        row = e.Column.View.DataController.GetRowByListSourceIndex(e.ListSourceRowIndex);
                    }
                    if (row == null)
                    {
                        return;
                    }
                    // One slot per input plus one for the appended "value" name; the loop fills
                    // all but the last, which stays null. Example: inputs {Code} give two
                    // arguments, the converted Code value and null.
                    var paramValues = new object[_paramInputs.Count + 1];
                    for (int i = 0; i < paramValues.Length - 1; i++)
                    {
                        // Each row value is converted with CustomConvert to the type at the same
                        // index before the call.
                        paramValues[i] = CustomConvert.ChangeType(this._paramInputs[i].GetValue(row, null), this._paramTypes[i]);
                    }
                    // Passing MyBinder makes reflection convert any argument that does not already
                    // match its parameter type through CustomConvert rather than the default
                    // binder conversion.
                    var recrod = _getRecord.Invoke(_provider, BindingFlags.Default, new MyBinder(), paramValues, CultureInfo.CurrentCulture);
                    // A null record leaves the grid's own display text unchanged, while a null
                    // display property value below gives an empty cell.
                    if (recrod == null)
                    {
                        return;
                    }
                    var p = recrod.GetType().GetProperty(_displayFieldName);
                    if (p == null)
                    {
                        // A missing display property is an error rather than an empty cell; the
                        // catch below wraps it.
                        throw new Exception(string.Format("{0}类型中不存在指定的属性：{1}", recrod.GetType(), _displayFieldName));
                    }
                    recrod = p.GetValue(recrod, null);
                    if (recrod == null)
                    {
                        e.DisplayText = string.Empty;
                        return;
                    }
                    e.DisplayText = recrod.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any failure in translation, including exceptions from the lookup method, is
                // rethrown as OException naming the column caption and field name.
                throw new OException(string.Format("单元格翻译出错，列名:{0}，绑定字段：{1}", e.Column.Caption, e.Column.FieldName), ex, false);
            }
        }
        public override void UnSetColumn()
        {
            // Nothing to detach if SetColumn has not run.
            if (_view == null)
            {
                return;
            }
            _view.CustomColumnDisplayText -= CustomColumnDisplayText;
        }
        private object GetProvider()
        {
            lock (_providerCache)
            {
                // A cached reader is returned without touching the global context; the lock makes
                // the check and the later Add one step, so Add never meets a duplicate key.
                if (_providerCache.ContainsKey(_cacheProviderType))
                {
                    return _providerCache[_cacheProviderType];
                }
                object provider = null;
                Type originType = null;
                originType = typeof(IClientCacheReader);
                // The reader comes from GContext as IClientCacheReader; its open generic
                // GetCacheReader method is found by name and closed over the provider type, so the
                // provider type is the generic argument.
                var c = AMF.GlobalContext.GContext.Get<IClientCacheReader>();
                var methods = originType.GetMethods(BindingFlags.Instance | BindingFlags.Public);
                MethodInfo off = null;
                foreach (var item in methods)
                {
                    if (item.Name == "GetCacheReader" && item.ContainsGenericParameters)
                    {
                        off = item;
                        break;
                    }
                }
                if (off == null)
                {
                    throw new Exception("获取缓存管理器方法不存在:GetCacheReader<T>()");
                }
                provider = off.MakeGenericMethod(_cacheProviderType).Invoke(c, null);
                // A null reader throws before anything is cached, so the next cell tries again.
                if (provider == null)
                {
                    throw new Exception("不存在类型" + this._cacheProviderType.FullName + "的缓存读取方法GetCacheReader<" + this._cacheProviderType.FullName + ">()");
                }
                _providerCache.Add(_cacheProviderType, provider);
                return provider;
            }
        }
        /// <summary>
        /// Finds the public instance method named _getRecordMethodName on the provider type whose
        /// parameter count equals the number of names, while collecting matching entity properties
        /// into paramInputs and filling null slots of paramTypes with their property types;
        /// paramInputs comes back empty on a cache hit or without an entity type, which the caller
        /// handles.
        /// </summary>
        private MethodInfo GetRecordMethodInfo(string[] paramNames, ref Type[] paramTypes, out List<PropertyInfo> paramInputs)
        {
            lock (_getRecordCache)
            {
                var methodType = this._cacheProviderType;
                var methodParams = paramNames.ToString("|");
                // With explicit types, the appended "value" name leaves the types one short;
                // resizing adds a null slot at the end, which matching then leaves unchecked.
                // Example: types {string} for names {"Code","value"} become {string, null}.
                if (_setParamTypes && paramTypes != null && paramTypes.Length < paramNames.Length)
                {
                    Array.Resize(ref paramTypes, paramNames.Length);
                }
                // Type names are part of the key only with explicit types, so one provider type
                // can hold several lookups for different signatures.
                var cacheKey = _getRecordMethodName + ":" + methodParams + (_setParamTypes ? ":" + string.Join("|", paramTypes.Select(t => t == null ? string.Empty : t.FullName).ToArray()) : string.Empty);
                paramInputs = new List<PropertyInfo>();
                if (_getRecordCache.ContainsKey(methodType))
                {
                    var dictionary = _getRecordCache[methodType];
                    if (dictionary.ContainsKey(cacheKey))
                    {
                        return dictionary[cacheKey];
                    }
                }
                var names = new List<string>(paramNames);
                // A missing type array, or one of the wrong length, is replaced by an empty array
                // of the names' length, to be filled from entity properties.
                paramTypes = paramTypes == null || paramTypes.Length != paramNames.Length ? new Type[paramNames.Length] : paramTypes;
                if (EntityType == null)
                {
                    // Without an entity type nothing is matched or cached and null is returned.
                    return null;
                }
                var all = EntityType.GetProperties();
                foreach (var item in all)
                {
                    if (paramNames.Contains(item.Name))
                    {
                        paramInputs.Add(item);
                        var index = names.IndexOf(item.Name);
                        // Explicit types win; property types only fill slots that are still null.
                        paramTypes[index] = paramTypes[index] == null ? item.PropertyType : paramTypes[index];
                    }
                }
                var methods = methodType.GetMethods(BindingFlags.Instance | BindingFlags.Public);
                MethodInfo returnInfo = null;
                MethodInfo backInfo = null;
                ParameterInfo[] parameters = null;
                // Every method with the right name and parameter count becomes the fallback, and
                // the first whose parameters equal every non-null type is taken at once; without
                // explicit types the type check is skipped, so the first method with the right
                // count is chosen.
                foreach (var item in methods)
                {
                    if (item.Name == _getRecordMethodName)
                    {
                        parameters = item.GetParameters();
                        if (parameters != null && parameters.Length == paramNames.Length)
                        {
                            backInfo = item;
                            int i = 0;
                            for (i = 0; i < parameters.Length; i++)
                            {
                                if (_setParamTypes && paramTypes[i] != null && parameters[i].ParameterType != paramTypes[i])
                                {
                                    break;
                                }
                            }
                            if (i == parameters.Length)
                            {
                                returnInfo = item;
                                break;
                            }
                        }
                    }
                }
                // If none matched the types exactly, the last count-matching method seen is used.
                returnInfo = returnInfo == null ? backInfo : returnInfo;
                if (returnInfo == null)
                {
                    throw new Exception(string.Format("获取编辑器缓存记录方式失败，类型：{0}中不存在:{1}({2})", methodType.FullName, _getRecordMethodName, methodParams));
                }
                if (!(_getRecordCache.ContainsKey(methodType)))
                {
                    _getRecordCache.Add(methodType, new Dictionary<string, MethodInfo>());
                }
                // Add cannot meet a duplicate key here because the key was checked earlier under
                // the same lock.
                _getRecordCache[methodType].Add(cacheKey, returnInfo);
                return returnInfo;
            }
        }
        /// <summary>
        /// 插入值至指定位置
        /// </summary>
        /// <param name="index">实际的插入位置</param>
        /// <returns>插入后的数组</returns>
        static string[] InsertNumber(string[] a, string value, int index)
        {
            try
            {
                // An index equal to the length appends; an index outside 0..length makes
                // List.Insert throw ArgumentOutOfRangeException, which is rethrown.
                var list = new List<string>(a);
                list.Insert(index, value);
                return list.ToArray();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Binder whose only own behavior is ChangeType through CustomConvert; every other member
        /// forwards to Type.DefaultBinder.
        /// </summary>
        internal class MyBinder : Binder
        {
            internal Binder DefaultBinder = Type.DefaultBinder;
            public override object ChangeType(object value, Type type, CultureInfo culture)
            {
                return CustomConvert.ChangeType(value, type);
            }
            public override System.Reflection.FieldInfo BindToField(System.Reflection.BindingFlags bindingAttr, System.Reflection.FieldInfo[] match, object value, System.Globalization.CultureInfo culture)
            {
                return DefaultBinder.BindToField(bindingAttr, match, value, culture);
            }

            public override System.Reflection.MethodBase BindToMethod(BindingFlags bindingAttr, MethodBase[] match, ref object[] args, ParameterModifier[] modifiers, CultureInfo culture, string[] names, out object state)
            {
                return DefaultBinder.BindToMethod(bindingAttr, match, ref args, modifiers, culture, names, out state);
            }

            public override void ReorderArgumentArray(ref object[] args, object state)
            {
                DefaultBinder.ReorderArgumentArray(ref args, state);
            }

            public override System.Reflection.MethodBase SelectMethod(System.Reflection.BindingFlags bindingAttr, System.Reflection.MethodBase[] match, Type[] types, System.Reflection.ParameterModifier[] modifiers)
            {
                return DefaultBinder.SelectMethod(bindingAttr, match, types, modifiers);
            }

            public override System.Reflection.PropertyInfo SelectProperty(System.Reflection.BindingFlags bindingAttr, System.Reflection.PropertyInfo[] match, Type returnType, Type[] indexes, System.Reflection.ParameterModifier[] modifiers)
            {
                return DefaultBinder.SelectProperty(bindingAttr, match, returnType, indexes, modifiers);
            }
        }
    }
}
