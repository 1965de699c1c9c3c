// Stand-in for UnityEngine's yield instructions (YieldInstruction, Coroutine, WaitFor*, CustomYieldInstruction, AsyncOperation) run by the Host loop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator root;
		internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal object wait;
		internal int waitFrame, waitTick;
		internal float waitUntil;
		internal bool done;
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }
	/// <summary>
	/// WaitForSecondsRealtime, WaitUntil and WaitWhile, which Unity provides, are not defined here.
	/// </summary>
	public sealed class WaitForFixedUpdate : YieldInstruction { }

	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current { get { return null; } }
		public bool MoveNext() { return keepWaiting; }
		public virtual void Reset() { }
	}

	public partial class AsyncOperation : YieldInstruction
	{
		Action<AsyncOperation> done;
		public bool isDone { get; private set; }
		public float progress { get; internal set; }
		public bool allowSceneActivation { get; set; } = true;
		public event Action<AsyncOperation> completed
		{
			add { if (isDone) value(this); else done += value; }
			remove { done -= value; }
		}
		internal void Complete()
		{
			if (System.Threading.Thread.CurrentThread != Host.mainThread) { Host.Post(Complete); return; }
			if (isDone) return;
			progress = 1f;
			isDone = true;
			var d = done;
			done = null;
			d?.Invoke(this);
		}
	}
}
