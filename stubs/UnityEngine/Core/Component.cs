// Stand-in for UnityEngine.Component/Behaviour/MonoBehaviour: components on a GameObject, enabled state, Invoke and coroutines.
using System;
using System.Collections;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject go;
		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go?.transform; } }
		public T GetComponent<T>() { return go.GetComponent<T>(); }
		public Component GetComponent(Type type) { return go.GetComponent(type); }
		public bool TryGetComponent<T>(out T component) { return go.TryGetComponent(out component); }
		public T[] GetComponents<T>() { return go.GetComponents<T>(); }
		public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive) { return go.GetComponentInChildren<T>(includeInactive); }
		public T[] GetComponentsInChildren<T>() { return go.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return go.GetComponentsInChildren<T>(includeInactive); }
		public T GetComponentInParent<T>() { return go.GetComponentInParent<T>(); }
		public void SendMessage(string methodName) { go.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { go.SendMessage(methodName, value); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { go.SendMessage(methodName, value, options); }
		public void BroadcastMessage(string methodName) { go.BroadcastMessage(methodName); }
		public void BroadcastMessage(string methodName, object parameter) { go.BroadcastMessage(methodName, parameter); }
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) { go.BroadcastMessage(methodName, parameter, options); }
	}

	public class Behaviour : Component
	{
		internal bool en = true;
		public bool enabled
		{
			get { return en; }
			set
			{
				if (en == value) return;
				en = value;
				if (this is MonoBehaviour mb && mb.awoken && go != null && go.activeInHierarchy) Host.SetEnabledState(mb, value);
			}
		}
		public bool isActiveAndEnabled { get { return en && go != null && go.activeInHierarchy && (!(this is MonoBehaviour mb) || mb.onEnabled); } }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started, onEnabled;

		/// <summary>
		/// Unity's CancelInvoke, InvokeRepeating and IsInvoking have no counterpart in this class.
		/// </summary>
		public void Invoke(string methodName, float time) { Host.invokes.Add(new Host.Invocation { owner = this, method = methodName, due = Time.time + time }); }

		public Coroutine StartCoroutine(IEnumerator routine) { return Host.StartCoroutine(this, routine); }
		/// <summary>
		/// Unity also has StartCoroutine(string) and StopCoroutine(string); here a coroutine by
		/// name needs this two-argument form and can't be stopped by name.
		/// </summary>
		public Coroutine StartCoroutine(string methodName, object value)
		{
			Host.Invoke(this, methodName, value, true, out object res);
			var r = res as IEnumerator;
			if (r == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
			return Host.StartCoroutine(this, r);
		}
		public void StopCoroutine(Coroutine routine) { if (routine != null) Host.Stop(routine); }
		public void StopCoroutine(IEnumerator routine) { foreach (var c in Host.coroutines.ToArray()) if (c.owner == (object)this && c.root == routine) Host.Stop(c); }
		public void StopAllCoroutines() { foreach (var c in Host.coroutines.ToArray()) if (c.owner == (object)this) Host.Stop(c); }
	}
}
