// Stand-in for the Unity engine: only what src/ uses, plus GameObject.SendMessage and
// PlayerPrefs.SetInt, with which the example and tests do the engine's part.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
   public class MonoBehaviour
   {
   }

   public class GameObject
   {
      private List<MonoBehaviour> m_Components = new List<MonoBehaviour>();

      public T AddComponent<T>() where T : MonoBehaviour, new()
      {
         T l_Component = new T();
         m_Components.Add(l_Component);
         return l_Component;
      }

      public void SendMessage(string a_MethodName)
      {
         foreach (MonoBehaviour l_Component in m_Components)
         {
            MethodInfo l_Method = l_Component.GetType().GetMethod(a_MethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (l_Method != null)
            {
               l_Method.Invoke(l_Component, null);
            }
         }
      }
   }

   public static class PlayerPrefs
   {
      /// <summary>
      /// Values are kept in memory for the process only, unlike Unity, which saves PlayerPrefs to
      /// disk.
      /// </summary>
      private static Dictionary<string, int> s_Ints = new Dictionary<string, int>();

      public static int GetInt(string a_Key)
      {
         int l_Value;
         s_Ints.TryGetValue(a_Key, out l_Value);
         return l_Value;
      }

      public static void SetInt(string a_Key, int a_Value)
      {
         s_Ints[a_Key] = a_Value;
      }
   }
}
