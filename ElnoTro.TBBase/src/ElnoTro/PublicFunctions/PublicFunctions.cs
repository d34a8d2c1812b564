/*
 * Static helpers for entity lists, files and strings. The CheckValidEntitys overloads use
 * reflection to read named properties from the elements of an ArrayList. Each one tests the first
 * element's values for null or whitespace-only strings and for repeats among the later elements,
 * then recurses on a copy of the list minus its first element, so recursion depth grows with list
 * length. The overloads differ in whether true means passed or a problem found, and reported
 * positions count from the end of the sublist being checked. The other methods check paths,
 * deep-copy through binary serialization, split strings by character or by encoded byte count, and
 * build DataTables with numbered columns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Reflection;
using System.Data;
using System.IO;


namespace ElnoTro.PublicFunctions
{
    public static class PublicFunctions
	{	
		/// <summary>
		/// 校验集合中指定属性的值的是否有效和唯一性(属性值类型String)
		/// </summary>
		/// <param name="p_strPropertyName">属性名</param>
		/// <param name="p_arrEntitys">集合</param>
		/// <param name="p_objInValidValue">不合法的值</param>
		/// <param name="p_ioffInvalidIndex">不合法的集合index</param>
		/// <returns>校验是否通过</returns>
        public static bool CheckValidEntitys(string p_strPropertyName, ArrayList p_arrEntitys, ref object p_objInValidValue, ref int p_ioffInvalidIndex)
		{
			// A null or empty list passes. The recursion below also ends here once every element
			// has been checked, so reaching this point means no blank or repeat was found and true
			// is returned.
			if(p_arrEntitys == null || p_arrEntitys.Count <= 0)
			{
				return true;
			}
			object objEntyTemp = p_arrEntitys[0];
			// The first element's type is used to read the property from every element, including
			// those in the loop below. A property name the type lacks makes InvokeMember throw
			// rather than fail the check.
			Type objEntyTempType = objEntyTemp.GetType();
            object objValue = objEntyTempType.InvokeMember(p_strPropertyName, System.Reflection.BindingFlags.GetProperty, null, objEntyTemp, null);
            if (objValue == null)
            {
                // A null first value is neither blank-tested nor compared with the rest; checking
                // simply moves on to the next element.
                return PublicFunctions.CheckValidEntitys(p_strPropertyName, p_arrEntitys.GetRange(1, p_arrEntitys.Count - 1), ref p_objInValidValue, ref p_ioffInvalidIndex);
            }
            Type Valuetype = objValue.GetType();
            // Only string values get the blank test, and Trim makes a whitespace-only string count
            // as blank just like an empty one.
            if (Valuetype.Name == "String")
            {
                string strTemp = objValue as string;
                if (strTemp.Trim() == "")
                {
                    p_objInValidValue = objValue;
                    // The position is the current sublist's length, which counts from the end of
                    // the original list. With 5 elements and a blank found after two elements were
                    // dropped, Count is 3, so the original index is 5 - 3 = 2.
                    p_ioffInvalidIndex = p_arrEntitys.Count;
                    return false;
                }
            }
            // Compares the first value with each later element's value through Equals, so strings
            // match by content and boxed numbers match only when both type and value agree.
            for (int i = 1; i < p_arrEntitys.Count; i++)
			{
				object objTempEnty = p_arrEntitys[i];
				object objTempValue = objEntyTempType.InvokeMember(p_strPropertyName, System.Reflection.BindingFlags.GetProperty, null , objTempEnty , null);
				
				if(objValue.Equals(objTempValue))
				{
					p_objInValidValue = objValue;
					// Count - i also counts from the end. At the top level with 5 elements and a
					// repeat at i = 3, the value is 2, and the repeated element sits at original
					// index 5 - 2 = 3.
					p_ioffInvalidIndex = p_arrEntitys.Count - i;
					return false;
                }
			}
			// GetRange copies the tail, so each level allocates a list one shorter than the last.
			// The out values are written only when a problem is found.
			return PublicFunctions.CheckValidEntitys(p_strPropertyName , p_arrEntitys.GetRange(1 , p_arrEntitys.Count -1) , ref p_objInValidValue , ref p_ioffInvalidIndex);
		}

		/// <summary>
		/// 校验集合中指定属性的值的是否有效和唯一性(属性值类型String)
		/// </summary>
		/// <param name="p_strPropertyName">属性名</param>
		/// <param name="p_arrEntitys">集合</param>
		/// <param name="p_objInValidValue">不合法的值</param>
		/// <param name="p_ioffInvalidIndex">不合法的集合index</param>
		/// <returns>校验是否通过</returns>
		public static bool CheckValidEntitys(bool p_bIsCheckNull , string p_strPropertyName, ArrayList p_arrEntitys, ref object p_objInValidValue, ref int p_ioffInvalidIndex)
        {
            // In this overload true means a blank or repeat was found, so an empty or exhausted
            // list returns false to say nothing was found.
            if (p_arrEntitys == null || p_arrEntitys.Count <= 0)
            {
                return false;
            }
            object objEntyTemp = p_arrEntitys[0];
            Type objEntyTempType = objEntyTemp.GetType();
            object objValue = objEntyTempType.InvokeMember(p_strPropertyName, System.Reflection.BindingFlags.GetProperty, null, objEntyTemp, null);
            // A null first value ends the whole check at once with true, without touching the out
            // values and without looking at later elements.
            if (objValue == null)
            {
                return true;
            }
            Type Valuetype = objValue.GetType();
            if (Valuetype.Name == "String")
            {
                string strTemp = objValue as string;
                if (strTemp.Trim() == "")
                {
                    p_objInValidValue = objValue;
                    p_ioffInvalidIndex = p_arrEntitys.Count;
                    // The out values are written before the flag is tested. When p_bIsCheckNull is
                    // false they keep this blank's details while checking continues, unless a
                    // later hit overwrites them.
                    if (p_bIsCheckNull)
                    {
                        return true;
                    }
                }
            }
            // Values whose ToString is blank, of any type, skip the repeat scan, so two blank
            // entries are never reported as repeats of each other.
            if (objValue != null && objValue.ToString().Trim() != "")
            {
                for (int i = 1; i < p_arrEntitys.Count; i++)
                {
                    object objTempEnty = p_arrEntitys[i];
                    object objTempValue = objEntyTempType.InvokeMember(p_strPropertyName, System.Reflection.BindingFlags.GetProperty, null, objTempEnty, null);
                    if (objValue.Equals(objTempValue))
                    {
                        p_objInValidValue = objValue;
                        p_ioffInvalidIndex = p_arrEntitys.Count - i;
                        // A repeat returns true here, the reverse of the first overload's
                        // convention.
                        return true;
                    }
                }
            }
            // Recurses on the tail with the same flag; once the list runs out, the empty-list test
            // returns false.
            return PublicFunctions.CheckValidEntitys(p_bIsCheckNull, p_strPropertyName, p_arrEntitys.GetRange(1, p_arrEntitys.Count - 1), ref p_objInValidValue, ref p_ioffInvalidIndex);
        }

		/// <summary>
		/// 校验集合中指定属性的值的是否有效和唯一性(属性值类型String)
		/// </summary>
		/// <param name="p_strPropertyName1">属性名1</param>
		/// <param name="p_strPropertyName2">属性名2</param>
		/// <param name="p_arrEntitys">集合</param>
		/// <param name="p_objInValidValue">不合法的值</param>
		/// <param name="p_ioffInvalidIndex">不合法的集合index</param>
		/// <returns>校验是否通过</returns>
		public static bool CheckValidEntitys(string p_strPropertyName1 , string p_strPropertyName2, ArrayList p_arrEntitys, ref object p_objInValidValue, ref int p_ioffInvalidIndex)
        {
            // True means a problem was found, so an empty or exhausted list returns false.
            if (p_arrEntitys == null || p_arrEntitys.Count <= 0)
            {
                return false;
            }
            object objEntyTemp = p_arrEntitys[0];
            Type objEntyTempType = objEntyTemp.GetType();
            object objValue1 = objEntyTempType.InvokeMember(p_strPropertyName1, System.Reflection.BindingFlags.GetProperty, null, objEntyTemp, null);
            object objValue2 = objEntyTempType.InvokeMember(p_strPropertyName2, System.Reflection.BindingFlags.GetProperty, null, objEntyTemp, null);
            // If either property is null on the first element, the check stops with true and
            // leaves the out values as they were.
            if (objValue1 == null || objValue2 == null)
            {
                return true;
            }
            Type Valuetype1 = objValue1.GetType();
            Type Valuetype2 = objValue2.GetType();

            // Property 1 is tested before property 2, so when both are blank the reported value is
            // property 1's.
            if (Valuetype1.Name == "String")
            {
                string strTemp = objValue1 as string;
                if (strTemp.Trim() == "")
                {
                    p_objInValidValue = objValue1;
                    p_ioffInvalidIndex = p_arrEntitys.Count;
                    return true;
                }
            }
            if (Valuetype2.Name == "String")
            {
                string strTemp = objValue2 as string;
                if (strTemp.Trim() == "")
                {
                    p_objInValidValue = objValue2;
                    p_ioffInvalidIndex = p_arrEntitys.Count;
                    return true;
                }
            }
            for (int i = 1; i < p_arrEntitys.Count; i++)
            {
                object objTempEnty = p_arrEntitys[i];
                object objTempValue1 = objEntyTempType.InvokeMember(p_strPropertyName1, System.Reflection.BindingFlags.GetProperty, null, objTempEnty, null);
                object objTempValue2 = objEntyTempType.InvokeMember(p_strPropertyName2, System.Reflection.BindingFlags.GetProperty, null, objTempEnty, null);

                // A match on either property alone counts as a repeat, and the reported value is
                // always property 1's, even when only property 2 matched. With first values ("A",
                // "X") and a later ("B", "X"), the result is true with value "A" and position
                // Count - i.
                if (objValue1.Equals(objTempValue1) || objValue2.Equals(objTempValue2))
                {
                    p_objInValidValue = objValue1;
                    p_ioffInvalidIndex = p_arrEntitys.Count - i;
                    return true;
                }
            }
            // Recurses on the tail; each level drops the element just compared against all later
            // ones.
            return PublicFunctions.CheckValidEntitys(p_strPropertyName1, p_strPropertyName2, p_arrEntitys.GetRange(1, p_arrEntitys.Count - 1), ref p_objInValidValue, ref p_ioffInvalidIndex);
        }

		/// <summary>
		/// 校验集合中指定属性的值的是否有效和唯一性(属性值类型String)
		/// </summary>
		/// <param name="p_bISCheckName1Null">验证名称1是否空</param>
		/// <param name="p_bIsCheckName2Null">验证名称2是否空</param>
		/// <param name="p_strPropertyName1">属性名称1</param>
		/// <param name="p_strPropertyName2">属性名称2</param>
		/// <param name="p_arrEntitys">校验集合</param>
		/// <param name="p_objInValidValue">为空值</param>
		/// <param name="p_ioffInvalidIndex">为空位置</param>
		/// <returns>校验是否通过</returns>
		public static bool CheckValidEntitys(bool p_bISCheckName1Null , bool p_bIsCheckName2Null , string p_strPropertyName1 , string p_strPropertyName2, ArrayList p_arrEntitys, ref object p_objInValidValue, ref int p_ioffInvalidIndex)
		{
			// Same convention as the previous overload: false for an empty or exhausted list, true
			// once a problem is found.
			if(p_arrEntitys == null || p_arrEntitys.Count <= 0)
			{
				return false;
			}
			object objEntyTemp = p_arrEntitys[0];
			Type objEntyTempType = objEntyTemp.GetType();
			object objValue1 = objEntyTempType.InvokeMember(p_strPropertyName1, System.Reflection.BindingFlags.GetProperty, null, objEntyTemp , null);
			object objValue2 = objEntyTempType.InvokeMember(p_strPropertyName2 , System.Reflection.BindingFlags.GetProperty, null, objEntyTemp , null);
			// Null values stop the check with true regardless of the two flags.
			if(objValue1 == null || objValue2 == null)
			{
				return true;
			}
			Type Valuetype1 = objValue1.GetType();
			Type Valuetype2 = objValue2.GetType();

			if(Valuetype1.Name == "String")
			{
				string strTemp = objValue1 as string;
				// A blank property 1 is reported only when p_bISCheckName1Null is set; otherwise
				// the blank value goes on to the repeat scan below.
				if(p_bISCheckName1Null && strTemp.Trim() == "")
				{
					p_objInValidValue = objValue1;
					p_ioffInvalidIndex = p_arrEntitys.Count;
					if(p_bISCheckName1Null)
					{
						return true;
					}
				}
			}
			if(Valuetype2.Name == "String")
			{
				string strTemp = objValue2 as string;
				if(p_bIsCheckName2Null && strTemp.Trim() == "")
				{
					p_objInValidValue = objValue2;
					p_ioffInvalidIndex = p_arrEntitys.Count;
					if(p_bIsCheckName2Null)
					{
						return true;
					}
				}
			}
            // && binds tighter than ||, so the scan runs when either value is non-blank. Inside, a
            // match on either property counts, so a blank property 2 can still match. With ("A",
            // "") and flag 2 off, a later element whose property 2 is "" is reported as a repeat
            // with value "A".
            if (objValue1.ToString().Trim() != "" && objValue1 != null || objValue2 != null && objValue2.ToString().Trim() != "")
			{
				for(int i = 1 ; i< p_arrEntitys.Count ; i++)
				{
					object objTempEnty = p_arrEntitys[i];
					object objTempValue1 = objEntyTempType.InvokeMember(p_strPropertyName1, System.Reflection.BindingFlags.GetProperty, null, objTempEnty, null);
					object objTempValue2 = objEntyTempType.InvokeMember(p_strPropertyName2 , System.Reflection.BindingFlags.GetProperty, null, objTempEnty, null);
				
					if(objValue1.Equals(objTempValue1) || objValue2.Equals(objTempValue2))
					{
						p_objInValidValue = objValue1;
						p_ioffInvalidIndex = p_arrEntitys.Count - i;
						return true;
					}
				}
			}
			// Recurses with both flags and names unchanged on the list minus its first element.
			return PublicFunctions.CheckValidEntitys(p_bISCheckName1Null , p_bIsCheckName2Null , p_strPropertyName1 , p_strPropertyName2 , p_arrEntitys.GetRange(1 , p_arrEntitys.Count -1) , ref p_objInValidValue , ref p_ioffInvalidIndex);
		}

		/// <summary>
		/// 校验集合中指定属性的值的是否有效和唯一性(属性值类型String)
		/// </summary>
		/// <param name="p_strPropertyName1">集合名称1</param>
		/// <param name="p_strPropertyName2">集合名称2</param>
		/// <param name="p_strPropertyName3">集合名称3</param>
		/// <param name="p_arrEntitys">校验集合</param>
		/// <param name="p_objInValidValue">为空值</param>
		/// <param name="p_ioffInvalidIndex">为空位置</param>
		/// <returns>校验是否通过</returns>
		public static bool CheckValidEntitys(string p_strPropertyName1 , string p_strPropertyName2, string p_strPropertyName3 , ArrayList p_arrEntitys, ref object p_objInValidValue, ref int p_ioffInvalidIndex)
		{
			// True means a problem was found; an empty or exhausted list returns false.
			if(p_arrEntitys == null || p_arrEntitys.Count <= 0)
			{
				return false;
			}
			object objEntyTemp = p_arrEntitys[0];
			Type objEntyTempType = objEntyTemp.GetType();
			object objValue1 = objEntyTempType.InvokeMember(p_strPropertyName1 , System.Reflection.BindingFlags.GetProperty, null, objEntyTemp, null);
			object objValue2 = objEntyTempType.InvokeMember(p_strPropertyName2 , System.Reflection.BindingFlags.GetProperty, null, objEntyTemp, null);
			object objValue3 = objEntyTempType.InvokeMember(p_strPropertyName3 , System.Reflection.BindingFlags.GetProperty, null, objEntyTemp, null);
			// A null in any of the three properties stops the check with true and leaves the out
			// values untouched.
			if(objValue1 == null || objValue2 == null || objValue3 == null)
			{
				return true;
			}
			Type Valuetype1 = objValue1.GetType();
			Type Valuetype2 = objValue2.GetType();
			Type Valuetype3 = objValue3.GetType();

			// Blank tests run in the order property 1, 2, 3, and the first blank found is the one
			// reported.
			if(Valuetype1.Name == "String")
			{
				string strTemp = objValue1 as string;
				if(strTemp.Trim() == "")
				{
					p_objInValidValue = objValue1;
					p_ioffInvalidIndex = p_arrEntitys.Count;
					return true;
				}
			}
			if(Valuetype2.Name == "String")
			{
				string strTemp = objValue2 as string;
				if(strTemp.Trim() == "")
				{
					p_objInValidValue = objValue2;
					p_ioffInvalidIndex = p_arrEntitys.Count;
					return true;
				}
			}
			if(Valuetype3.Name == "String")
			{
				string strTemp = objValue3 as string;
				if(strTemp.Trim() == "")
				{
					p_objInValidValue = objValue3;
					p_ioffInvalidIndex = p_arrEntitys.Count;
					return true;
				}
			}
			
			for(int i = 1 ; i< p_arrEntitys.Count ; i++)
			{
				object objTempEnty = p_arrEntitys[i];
				object objTempValue1 = objEntyTempType.InvokeMember(p_strPropertyName1, System.Reflection.BindingFlags.GetProperty, null, objTempEnty, null);
				object objTempValue2 = objEntyTempType.InvokeMember(p_strPropertyName2 , System.Reflection.BindingFlags.GetProperty, null, objTempEnty, null);
				object objTempValue3 = objEntyTempType.InvokeMember(p_strPropertyName3 , System.Reflection.BindingFlags.GetProperty, null, objTempEnty, null);
				
				// A match on any one of the three properties counts, and objValue1 is reported
				// whichever property matched.
				if(objValue1.Equals(objTempValue1) || objValue2.Equals(objTempValue2) || objValue3.Equals(objTempValue3))
				{
					p_objInValidValue = objValue1;
					p_ioffInvalidIndex = p_arrEntitys.Count - i;
					return true;
				}
			}
			// Recurses on the tail so every element is compared with each element after it.
			return PublicFunctions.CheckValidEntitys(p_strPropertyName1 , p_strPropertyName2 , p_strPropertyName3 , p_arrEntitys.GetRange(1 , p_arrEntitys.Count -1) , ref p_objInValidValue , ref p_ioffInvalidIndex);
		}

		/// <summary>
		/// 判断目录是否存在
		/// </summary>
		/// <param name="p_strDir">目录名</param>
		/// <returns>true:存在;false:不存在</returns>
		public static bool CheckDirectoryExist(string p_strDir)
		{
			// Directory.Exists returns false instead of throwing for null, empty or invalid paths
			// and for paths that name a file.
			return Directory.Exists( p_strDir);
		}

		/// <summary>
		/// 创建目录
		/// </summary>
		/// <param name="p_strDir">目录名</param>
		/// <returns>true:成功;false:失败</returns>
		public static bool CreateDirectory(string p_strDir)
		{
			try
			{
				// Creates every missing level of the path and succeeds when the directory already
				// exists. Any exception, such as a malformed path or denied access, becomes false.
				DirectoryInfo objDirectoryInfo = Directory.CreateDirectory(p_strDir);
				if(objDirectoryInfo == null)
				{
					return false;
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// 判断文件是否存在
		/// </summary>
		/// <param name="p_strFilePathName">文件全名</param>
		/// <returns>true:存在;false:不存在</returns>
		public static bool CheckFileExist(string p_strFilePathName)
		{
			// File.Exists returns false for null or invalid paths and for paths that name a
			// directory.
			return File.Exists(p_strFilePathName);
		}


		/// <summary>
		/// 判断一个实体中是否存在一个属性
		/// </summary>
		/// <param name="p_objEntity">实体对象</param>
		/// <param name="p_strPropertyName">属性名</param>
		/// <returns>true:存在;false:不存在</returns>
		public static bool PropertyExist(Object p_objEntity , string p_strPropertyName)
		{
			try
			{
				Type t = p_objEntity.GetType();
				// The property is tested by running its getter. A getter that throws, a null
				// entity or a missing property all give false, and any side effects of the getter
				// do take place.
				t.InvokeMember( p_strPropertyName , System.Reflection.BindingFlags.GetProperty, null , p_objEntity, null);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// 对指定的对象进行深度克隆
		/// </summary>
		/// <param name="p_objsource">需要克隆的对象</param>
		/// <returns>克隆对象</returns>
		public static object DeepClone(object p_objsource)
		{
			// A null source is returned as null without touching the serializer.
			if (p_objsource == null)
			{
				return null;
			}
			
			using (MemoryStream ms = new MemoryStream())
			{
				try
				{
					// BinaryFormatter copies the whole object graph, so the source and everything
					// it references must be marked serializable, as the entity classes in these
					// files are.
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					formatter.Serialize(ms, p_objsource);
					// Rewinds the stream after writing; without this, Deserialize would start
					// reading at the end of the written data.
					ms.Position = 0; 
					return formatter.Deserialize(ms);
				}
				catch (Exception e)
				{
					throw e;
				}
			}
		}


		/// <summary>
		/// 校验集合中指定属性的值的是否有效和唯一性(属性值类型String)
		/// </summary>
		/// <param name="p_strPropertyName1">属性1名</param>
		/// <param name="p_strPropertyName2">属性2名</param>
		/// <param name="p_arrEntitys">被校验的集合</param>
		/// <param name="p_objInValidValue">不合法的值</param>
		/// <param name="p_ioffInvalidIndex">不合法的集合index</param>
		/// <param name="p_iErrorPropertyIndex">不合法的属性Index</param>
		/// <returns>校验是否通过</returns>
		public static bool CheckValidEntitys(string p_strPropertyName1 , string p_strPropertyName2, ArrayList p_arrEntitys, 
			ref object p_objInValidValue, ref int p_ioffInvalidIndex , ref int p_iErrorPropertyIndex)
		{
			// This overload uses the first overload's convention: true means the list passed, so
			// an empty or exhausted list returns true.
			if(p_arrEntitys == null || p_arrEntitys.Count <= 0)
			{
				return true;
			}
			object objEntyTemp = p_arrEntitys[0];
			Type objEntyTempType = objEntyTemp.GetType();
			object objValue1 = objEntyTempType.InvokeMember(p_strPropertyName1 , System.Reflection.BindingFlags.GetProperty, null , objEntyTemp , null);
			object objValue2 = objEntyTempType.InvokeMember(p_strPropertyName2 , System.Reflection.BindingFlags.GetProperty , null , objEntyTemp , null);
			// A null value in either property fails the check with false but leaves all three out
			// values unchanged.
			if(objValue1 == null || objValue2 == null)
			{
				return false;
			}
			Type Valuetype1 = objValue1.GetType();
			Type Valuetype2 = objValue2.GetType();

			if(Valuetype1.Name == "String")
			{
				string strTemp = objValue1 as string;
				if(strTemp.Trim() == "")
				{
					p_objInValidValue = objValue1;
					p_ioffInvalidIndex = p_arrEntitys.Count;
					// p_iErrorPropertyIndex tells the caller which property failed: 1 for the
					// first name, 2 for the second.
					p_iErrorPropertyIndex = 1;
					return false;
				}
			}
			if(Valuetype2.Name == "String")
			{
				string strTemp = objValue2 as string;
				if(strTemp.Trim() == "")
				{
					p_objInValidValue = objValue2;
					p_ioffInvalidIndex = p_arrEntitys.Count;
					p_iErrorPropertyIndex = 2;
					return false;
				}
			}
			for(int i = 1 ; i< p_arrEntitys.Count ; i++)
			{
				object objTempEnty = p_arrEntitys[i];
				object objTempValue1 = objEntyTempType.InvokeMember(p_strPropertyName1 , System.Reflection.BindingFlags.GetProperty, null , objTempEnty , null);
				object objTempValue2 = objEntyTempType.InvokeMember(p_strPropertyName2 , System.Reflection.BindingFlags.GetProperty, null , objTempEnty , null);
				
				// Property 1 is compared before property 2 for each later element, so when both
				// repeat in the same element, property index 1 is reported.
				if(objValue1.Equals(objTempValue1))
				{
					p_objInValidValue = objValue1;
					p_ioffInvalidIndex = p_arrEntitys.Count - i;
					p_iErrorPropertyIndex = 1;
					return false;
				}
				if(objValue2.Equals(objTempValue2))
				{
					p_objInValidValue = objValue2;
					p_ioffInvalidIndex = p_arrEntitys.Count - i;
					p_iErrorPropertyIndex = 2;
					return false;
				}
			}
			// Recurses on the tail, carrying all three out parameters through.
			return PublicFunctions.CheckValidEntitys(p_strPropertyName1 , p_strPropertyName2 , p_arrEntitys.GetRange(1 , p_arrEntitys.Count -1) , ref p_objInValidValue , ref p_ioffInvalidIndex , ref p_iErrorPropertyIndex);
		}

		/// <summary>
		/// 校验集合中指定属性的值的是否有效和唯一性(属性值类型String)
		/// </summary>
		/// <param name="p_strPropertyName">属性名</param>
		/// <param name="p_arrEntitys">集合</param>
		/// <param name="p_bCheckEmptyOnly">是否只检查为空</param>
		/// <param name="p_objInValidValue">不合法的值</param>
		/// <param name="p_ioffInvalidIndex">不合法的集合index</param>
		/// <returns>校验是否通过</returns>
		public static bool CheckValidEntitys(string p_strPropertyName, ArrayList p_arrEntitys, bool p_bCheckEmptyOnly, ref object p_objInValidValue, ref int p_ioffInvalidIndex)
		{
			// True means passed, so an empty or exhausted list passes.
			if(p_arrEntitys == null || p_arrEntitys.Count <= 0)
			{
				return true;
			}
			object objEntyTemp = p_arrEntitys[0];
			Type objEntyTempType = objEntyTemp.GetType();
			object objValue = objEntyTempType.InvokeMember(p_strPropertyName, System.Reflection.BindingFlags.GetProperty, null, objEntyTemp , null);
			// Unlike the first overload, a null value fails here. It is reported as a null value,
			// with the sublist length as its position.
			if(objValue==null)
			{
				p_objInValidValue = objValue;
				p_ioffInvalidIndex = p_arrEntitys.Count;
				return false;
			}
			Type Valuetype = objValue.GetType();
			if(Valuetype.Name == "String")
			{
				string strTemp = objValue as string;
				if(strTemp.Trim() == "")
				{
					p_objInValidValue = objValue;
					p_ioffInvalidIndex = p_arrEntitys.Count;
					return false;
				}
			}
			// When p_bCheckEmptyOnly is true, only null and blank values fail and repeated values
			// are allowed.
			if(!p_bCheckEmptyOnly)
			{
				for(int i = 1 ; i< p_arrEntitys.Count ; i++)
				{
					object objTempEnty = p_arrEntitys[i];
					object objTempValue = objEntyTempType.InvokeMember(p_strPropertyName , System.Reflection.BindingFlags.GetProperty, null , objTempEnty , null);
				
					if(objValue.Equals(objTempValue))
					{
						p_objInValidValue = objValue;
						p_ioffInvalidIndex = p_arrEntitys.Count - i;
						return false;
					}
				}
			}
			// Recurses with the same flag on the list minus its first element.
			return PublicFunctions.CheckValidEntitys(p_strPropertyName , p_arrEntitys.GetRange(1 , p_arrEntitys.Count -1) , p_bCheckEmptyOnly , ref p_objInValidValue , ref p_ioffInvalidIndex);
		} 

		/// <summary>
		/// 切割数据
		/// </summary>
		/// <param name="p_strString">需要切割的数据</param>
		/// <param name="p_iLenght">数据的长度</param>
		/// <param name="p_strData">返回的数据</param>
		public static void CutString(string p_strString , int p_iLenght , out string[] p_strData)
		{
			p_strData = null;
			if(p_strString == null)
			{
				// A null input is split as an empty string, which yields a single empty piece.
				p_strString = "";
			}
			// p_iLenght must be non-zero or this division throws. ipage starts as the number of
			// full pieces and then becomes the index of the last piece: 10 characters with a
			// length of 4 give ipage 2 and pieces of 4, 4 and 2.
			int ipage = p_strString.Length/p_iLenght;
			// An exact multiple has no short last piece, so the index drops by one: 8 characters
			// with length 4 give ipage 1 and two pieces of 4.
			if(ipage > 0 && p_strString.Length % p_iLenght == 0)
			{
				ipage = ipage - 1;
			}
			p_strData = new string[ipage+1];
			string strPage = "";
			// Strings no longer than p_iLenght, including the empty string, come back whole as the
			// only piece.
			if(ipage == 0)
			{
				p_strData[0] = p_strString ;
				return ;
			}
			for(int i=0;i<=ipage;i++)
			{
				if(i==ipage)
				{
					// The last piece takes whatever remains, between 1 and p_iLenght characters.
					strPage = p_strString.Substring(i*p_iLenght , p_strString.Length-i*p_iLenght);
				}
				else
				{
					strPage = p_strString.Substring(i*p_iLenght , p_iLenght);
				}
				p_strData[i] = strPage;
			}
		}

		/// <summary>
		/// 判断是否是汉字
		/// </summary>
		/// <param name="s">要判断的字符串</param>
		/// <returns>是否是汉字</returns>
		public static bool isChineseChar(String s)
        {
            // Counts bytes under Encoding.Default, so the answer depends on the code page that
            // encoding maps to. Any string of more than one byte returns true, two ASCII letters
            // included, and a null string throws.
            return Encoding.Default.GetBytes(s).Length > 1;
        }

		/// <summary>
		/// 将一个字符串切割成字符串数组
		/// </summary>
		/// <param name="p_strString">字符串</param>
		/// <param name="p_iLenght">长度</param>
		/// <param name="p_strData">双字节长度的字符串数组</param>
        public static void CutStringByByte(string p_strString, int p_iLenght, out string[] p_strData)
        {
            p_strData = null;

            // pageLength keeps the caller's length, because p_iLenght is lowered while a piece
            // holds multi-byte characters and must be restored for each new piece.
            int pageLength = p_iLenght;
            // Set when the final character closes a piece, so that the write of the trailing
            // remainder is skipped.
            bool isJump = false;
            // Null or empty input goes to the else branch and yields one empty piece.
            if (p_strString != null && !"".Equals(p_strString))
            {
                // Trimming happens before bytes are counted, so leading and trailing whitespace
                // never appears in any piece.
                p_strString = p_strString.Trim();
                byte[] tempByte = Encoding.Default.GetBytes(p_strString);
                int iByteLength = tempByte.Length;

                // One slot per full byte page plus one for a remainder: 6 bytes with a length of 4
                // give 2 slots. A zero length throws here.
                int ipage = iByteLength / p_iLenght;
                if (iByteLength % p_iLenght == 0)
                {
                    p_strData = new string[ipage];
                }
                else
                {
                    p_strData = new string[ipage + 1];
                }
                // When the whole string fits in one page, it is stored unsplit in the first slot.
                if (p_iLenght > 0 && p_iLenght < iByteLength)
                {
                    char[] cArray = p_strString.ToCharArray();

                    StringBuilder strTemp = new StringBuilder();
                    int k = 0;
                    for (int i = 0; i < cArray.Length; i++)
                    {
                        strTemp.Append(cArray[i]);

                        // Each character that encodes to more than one byte lowers this piece's
                        // character target by one, so the character count stands in for the
                        // piece's byte budget.
                        if (PublicFunctions.isChineseChar(cArray[i].ToString()))
                        {
                            p_iLenght = p_iLenght - 1;
                        }
                        // A piece closes when its character count reaches the target or one past
                        // it. With target 4, "ab" followed by a multi-byte character lowers the
                        // target to 3 and closes the piece at 3 characters.
                        if (strTemp.Length == p_iLenght || strTemp.Length == p_iLenght + 1)
                        {
                            p_strData[k] = strTemp.ToString();
                            k = k + 1;
                            strTemp.Remove(0, strTemp.Length);
                            p_iLenght = pageLength;
                            if (i == cArray.Length - 1)
                            {
                                isJump = true;
                            }
                        }
                        // On the last character, any unfinished piece goes into the current slot:
                        // with "abcdef" and length 4, "abcd" fills slot 0 and "ef" fills slot 1.
                        if (i == cArray.Length - 1 && !isJump)
                        {
                            p_strData[k] = strTemp.ToString();
                        }
                    }
                }
                else
                {
                    p_strData[0] = p_strString;
                }
            }
            else
            {
                // Null or empty input gives a one-element array holding an empty string, never
                // null.
                p_strData = new string[1];
                p_strData[0] = "";
            }
        }


        /// <summary>
        /// 创建一个DataTable对象
        /// </summary>
        /// <param name="p_iColumnCount">个数</param>
        /// <param name="p_dTable">返回结果</param>
		public static void CreateDataTable(int p_iColumnCount, out DataTable p_dTable)
		{
			p_dTable = new DataTable();
			// Columns are named "1" through p_iColumnCount and take the default string type; a
			// count of zero or less gives a table with no columns.
			for(int i=1;i<=p_iColumnCount;i++)
			{
				p_dTable.Columns.Add(i.ToString());
			}
		}
    }
    /// <summary>
    /// 机械管理(XFrmMachine)所用的设备材料分类
    /// </summary>
    public enum ENUM_EMT
    {
        /// <summary>
        /// The value is taken from TBBase.EMTYPES.Machine, so casting between the two enums maps
        /// this member onto that one.
        /// </summary>
        ENUM_MACHINE = (int)TBBase.EMTYPES.Machine
    }
}
