/*
 * Extends Dictionary with GetTypeData, which reads a key and converts its value to T, returning
 * default(T) instead of throwing when the key is missing, the value is null or the conversion
 * fails.
 */
using System;
namespace ToolsLibrary
{
    /// <summary>
    /// 直接获取不会产生null的值
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    /// <typeparam name="TValue"></typeparam>
    public class MyDictionary<TKey, TValue> : System.Collections.Generic.Dictionary<TKey, TValue>
    {
        public T GetTypeData<T>(TKey key)
        {
            T retValue = default(T);
            try
            {
                TValue value = default(TValue);
                // A null key makes TryGetValue throw ArgumentNullException, which the outer catch
                // logs through Logger.wirte.
                if (this.TryGetValue(key, out value))
                {
                    if (value != null)
                    {
                        try
                        {
                            // Convert.ChangeType needs an IConvertible value: "42" read as int
                            // gives 42, while "abc" fails and the inner catch gives 0.
                            retValue = (T)Convert.ChangeType(value, typeof(T));
                        }
                        catch
                        {
                            retValue = default(T);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logger.wirte(MsgType.Error, ex.Message);
            }
            return retValue;
        }
    }
}
