/*
 * Reflection helpers: list a type's public property names, extract a member name from a lambda,
 * load an assembly by name to create instances or find types, invoke methods by name, and read or
 * write members by name. Three static ConcurrentDictionary caches keep the PropertyInfo, FieldInfo
 * and MethodInfo found for the life of the process. Their keys are strings built from type or
 * assembly, class and member names, so repeated calls skip the reflection search.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace ValmeRel
{
    public class FiledsHelper
    {
        //获取私有属性对象
        private static readonly ConcurrentDictionary<string, KeyValue<PropertyInfo, FieldInfo>> DictObjectField = new ConcurrentDictionary<string, KeyValue<PropertyInfo, FieldInfo>>();

        /// <summary>
        /// Keyed by assembly, class and property name joined with "|".
        /// </summary>
        private static ConcurrentDictionary<string, PropertyInfo> DictPropertyInfo { get; set; } = new ConcurrentDictionary<string, PropertyInfo>();

        /// <summary>
        /// Keyed by assembly, class and method name joined with "."; only methods that were found
        /// are stored.
        /// </summary>
        private static ConcurrentDictionary<string, MethodInfo> DictMethodInfo { get; set; } = new ConcurrentDictionary<string, MethodInfo>();

        #region Fields

        /// <summary>
        /// Returns the names of public properties, both instance and static; fields are not
        /// included.
        /// </summary>
        public static List<string> GetFields(Type type)
        {
            return type.GetProperties().Select(p => p.Name).ToList();
        }

        public static List<string> GetFields<T>() where T : class
        {
            return GetFields(typeof(T));
        }

        public static List<string> GetFields(object obj)
        {
            if (obj == null)
            {
                throw new Exception("expression不能为null");
            }

            return GetFields(obj.GetType());
        }

        /// <summary>
        /// Runs the compiled expression on a fresh T and lists the property names of whatever it
        /// returns; for example, x =&gt; new { x.Id, x.Name } yields Id and Name. The expression is
        /// compiled again on every call, and a null result throws in GetFields(object).
        /// </summary>
        public static List<string> GetFields<T>(Expression<Func<T, object>> expression) where T : new()
        {
            if (expression == null)
            {
                throw new Exception("expression不能为null");
            }

            var t = expression.Compile().Invoke(new T());
            return FiledsHelper.GetFields(t);
        }
        #endregion


        #region GetFieldsName        
        public static string GetField<T, TR>(Expression<Func<T, TR>> func)
        {
            if (func == null)
            {
                throw new Exception("expression不能为null");
            }
            // A value-type member used where TR is object is wrapped in a Convert node (x => x.Age
            // as Func<T, object>), so the name comes from its operand; a unary node over anything
            // but a member access throws InvalidCastException.
            var ue = func.Body as UnaryExpression;
            if (ue != null)
            {
                return ((MemberExpression)ue.Operand).Member.Name;
            }
            var e = func.Body as MemberExpression;
            if (e != null)
                return e.Member.Name;
            // A lambda returning its parameter, such as x => x, yields the parameter's type name;
            // other bodies, such as method calls, give null.
            var e2 = func.Body as ParameterExpression;
            if (e2 != null)
                return e2.Type.Name;
            return null;
        }
        #endregion
        #region  反射域调用
        /// <summary>
        /// 创建动态程序集
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="assemblyString">程序集标识</param>
        /// <param name="namespaceClass">命名空间和类名</param>
        /// <returns></returns>
        public static T CreateObject<T>(string assemblyString, string namespaceClass)
        {
            Assembly objAssembly = Assembly.Load(assemblyString);
            // NonPublic allows classes with non-public parameterless constructors; CreateInstance
            // returns null when the type name is not found in the assembly.
            return (T)objAssembly.CreateInstance(namespaceClass, false, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, null, null, null);
        }

        /// <summary>
        /// 反射调用公共静态方法
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="methodName">方法名</param>
        /// <param name="param">参数,无参数传null（默认值）</param>
        public static object CallStaticMethod(Type type, string methodName, object[] param = null)
        {
            // GetMethod by name alone throws AmbiguousMatchException when the type has overloads
            // of that name; a missing method yields null instead of an exception.
            return type.GetMethod(methodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(null, param);
        }

        /// <summary>
        /// 反射调用实例方法
        /// </summary>
        /// <param name="instance">类型实体</param>
        /// <param name="methodName">方法名</param>
        /// <param name="param">参数,无参数传null（默认值）</param>
        public static object CallObjectMethod<T>(T instance, string methodName, object[] param = null)
        {
            // Looks up the method on the runtime type of instance, not on T, so methods declared
            // on a derived class are found.
            var type = instance.GetType();
            return type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(instance, param);
        }

        /// <summary>
        /// 创建动态程序集
        /// </summary>
        /// <param name="assemblyString">程序集标识</param>
        /// <param name="namespaceClass">命名空间和类名</param>
        /// <returns></returns>
        public static Type CreateStaticClass(string assemblyString, string namespaceClass)
        {
            Assembly objAssembly = Assembly.Load(assemblyString);
            return objAssembly.GetType(namespaceClass);
        }

        /// <summary>
        /// 动态获得实例
        /// </summary>
        /// <param name="assemblyString">程序集标识</param>
        /// <param name="namespaceClass">命名空间和类名</param>
        /// <param name="objects"></param>
        public static object CreateObject(string assemblyString, string namespaceClass, object[] objects)
        {
            Assembly objAssembly = Assembly.Load(assemblyString);
            // objects is matched against the constructor parameters; null selects the
            // parameterless constructor.
            return objAssembly.CreateInstance(namespaceClass, false, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, objects, null, null);
        }

        /// <summary>
        /// 反射取得对象字段属性
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="name">字段名</param>
        /// <returns></returns>
        public static object GetObjectFieldValue(object obj, string name)
        {
            // 检索类型对象
            Type type = obj.GetType();
            string typekey = type.FullName + "." + name;
            // A cached property wins over a cached field; names that matched neither are never
            // cached, so they repeat the reflection search on each call.
            if (DictObjectField.TryGetValue(typekey, out var valueFieldInfo))
            {
                if (valueFieldInfo.Key != null)
                {
                    return valueFieldInfo.Key.GetValue(obj);
                }

                if (valueFieldInfo.Value != null)
                {
                    return valueFieldInfo.Value.GetValue(obj);
                }
            }
            // Property is tried before field, so a name matching both reads the property.
            var pi = type.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (pi != null)
            {
                DictObjectField.TryAdd(typekey, new KeyValue<PropertyInfo, FieldInfo>(pi, null));
                return pi.GetValue(obj);
            }
            FieldInfo fi = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (fi != null)
            {
                DictObjectField.TryAdd(typekey, new KeyValue<PropertyInfo, FieldInfo>(null, fi));
                return fi.GetValue(obj);
            }

            return null;
        }

        /// <summary>
        /// 静态类调用静态字段
        /// </summary> 
        /// <param name="assemblyString">程序集标识</param>
        /// <param name="namespaceClass">命名空间和类名</param>
        /// <param name="fieldName">属性名称</param>
        /// <returns></returns>
        public static object GetStaticFieldValue(string assemblyString, string namespaceClass, string fieldName)
        {
            var info = GetPropertyInfo(assemblyString, namespaceClass, fieldName);
            // GetPropertyInfo finds only static properties; when none matches, info is null and
            // this line throws NullReferenceException.
            return info.GetValue(null);
        }

        /// <summary>
        /// 静态类设置静态字段
        /// </summary> 
        /// <param name="assemblyString">程序集标识</param>
        /// <param name="namespaceClass">命名空间和类名</param>
        /// <param name="fieldName">属性名称</param>
        /// <param name="value">属性值</param>
        public static bool SetStaticFieldValue(string assemblyString, string namespaceClass, string fieldName, object value)
        {
            var info = GetPropertyInfo(assemblyString, namespaceClass, fieldName);
            if (info != null)
            {
                info.SetValue(null, value);
                return true;
            }

            return false;
        }

        private static PropertyInfo GetPropertyInfo(string assemblyString, string namespaceClass, string fieldName)
        {
            var key = $"{assemblyString}|{namespaceClass}|{fieldName}";

            if (DictPropertyInfo.TryGetValue(key, out var info))
            {
                return info;
            }

            var type = CreateStaticClass(assemblyString, namespaceClass);

            // type is null when the class is not in the assembly, which makes pro null too;
            // Assembly.Load itself throws when the assembly cannot be found.
            var pro = type?.GetProperty(fieldName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetField | BindingFlags.SetField | BindingFlags.GetProperty | BindingFlags.SetProperty);

            // Null is stored too, so later calls for a missing property return null straight from
            // the cache.
            DictPropertyInfo.TryAdd(key, pro);

            return pro;
        }

        /// <summary>
        /// 静态类调用静态方法
        /// </summary>
        /// <param name="assemblyString">程序集标识</param>
        /// <param name="namespaceClass">命名空间和类名</param>
        /// <param name="methodName">方法名</param>
        /// <param name="param">参数，无参数传null</param>
        public static object CallStaticMethod(string assemblyString, string namespaceClass, string methodName, object[] param)
        {
            var key = $"{assemblyString}.{namespaceClass}.{methodName}";
            if (DictMethodInfo.TryGetValue(key, out var info))
            {
                return info.Invoke(null, param);
            }
            var type = CreateStaticClass(assemblyString, namespaceClass);

            // A missing class or method returns null, the same as a method that returns null or
            // void.
            if (type == null)
            {
                return null;
            }

            info = type.GetMethod(methodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);

            if (info == null)
            {
                return null;
            }

            // Only found methods are cached, so each miss repeats Assembly.Load and the search.
            DictMethodInfo.TryAdd(key, info);

            return info.Invoke(null, param);
        }
        #endregion
    }
}
