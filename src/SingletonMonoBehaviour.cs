/*
 * Gives each MonoBehaviour subclass one static instance, which Awake sets or which is found in the
 * scene on first access; Destroy removes its GameObject and clears it.
 */
using UnityEngine;

/// <summary>
/// 单例模式 继承自MonoBehaviour的类
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    static T m_Instance;

    public static T Instance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = FindObjectOfType<T>();
            }
            return m_Instance;
        }
    }

    protected virtual void Awake()
    {
        // A later Awake overwrites the earlier reference.
        m_Instance = this as T;
    }

    //获取该类
    public static T Get()
    {
        return Instance;
    }

    //销毁该类
    public static void Destroy()
    {
        if (m_Instance != null)
        {
            Destroy(m_Instance.gameObject);
            m_Instance = null;
        }
    }
}
