using System;
using System.Collections.Specialized;
using System.Reflection;

namespace Taltanor.WebChart.OFC.Util
{
    /// <summary>
    /// Helper class for copying the property values of one object into a new object of another type
    /// </summary>
    public static class TypeConvertor
    {
        /// <summary>
        /// Creates a destination object and copies into it every non-null property value of the source whose name matches a destination property
        /// </summary>
        /// <typeparam name="T">Source Type</typeparam>
        /// <typeparam name="U">Destination Type</typeparam>
        /// <param name="TypeObject">Object to be converted</param>
        /// <returns>Destination Type</returns>
        public static U Convert<T, U>(T TypeObject) where U : new()
        {
            //local memembers
            string StrType = string.Empty;
            // Maps lower-cased property names to the destination setters, so matching ignores
            // case.
            HybridDictionary CItemPropOff = null;
            Type ObjectType = null;
            object Object = null;
            ConstructorInfo TypeConstructorInfo = null;
            MethodInfo MethodinfoItem = null;
            PropertyInfo[] Properties = null;

            ObjectType = typeof(U);

            //Get Constructor and Dynamically create the object
            TypeConstructorInfo = ObjectType.GetConstructor(System.Type.EmptyTypes);
            // Throws if U has no public parameterless constructor.
            Object = TypeConstructorInfo.Invoke(null);

            CItemPropOff = new HybridDictionary();

            //get setters
            Properties = ObjectType.GetProperties();
            foreach (PropertyInfo pinfo in Properties)
            {
                MethodinfoItem = pinfo.GetSetMethod();
                // A property without a public setter is stored as null and is skipped later; two
                // names differing only in case make Add throw.
                CItemPropOff.Add(pinfo.Name.ToLower(), MethodinfoItem);
            }


            ObjectType = TypeObject.GetType();

            //get getters
            Properties = ObjectType.GetProperties();
            foreach (PropertyInfo pinfo in Properties)
            {
                MethodinfoItem = pinfo.GetGetMethod();
                // Skips indexers, which take parameters.
                if (MethodinfoItem.GetParameters().Length == 0)
                {
                    object o = MethodinfoItem.Invoke(TypeObject, null);
                    // Null source values are skipped, so destination defaults are kept.
                    if (o != null)
                    {
                        MethodinfoItem = (MethodInfo)CItemPropOff[pinfo.Name.ToLower()];
                        if (MethodinfoItem != null)
                        {
                            // Throws if the source and destination property types are not
                            // compatible.
                            MethodinfoItem.Invoke(Object, new object[] { o });
                        }
                    }
                }
            }

            return ((U)Object);
        }
    }
}
