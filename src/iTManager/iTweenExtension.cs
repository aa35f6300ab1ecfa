/*
 * Gives GameObject short calls into iTween by wrapping each request in an iTweenEvent. The
 * value-taking overloads fill a settings object from their arguments and pass it to the overload
 * of the same name that takes that settings object. That overload turns the settings into a
 * hashtable with ToHastable and pairs it with a lambda that calls the matching iTween method. The
 * From, To, Add, By, Punch, Shake, Stab and ValueTo overloads hand back the event unstarted, while
 * every Update overload starts it and returns nothing.
 */
using UnityEngine;

namespace iTManager
{
	/// <summary>
	/// Holds no state; each call builds fresh settings and a fresh iTweenEvent, so two calls on one
	/// object make two separate events.
	/// </summary>
	public static class iTweenExtension
	{

		/// <summary>
		/// Sets only volume, pitch and time; every other setting keeps whatever the AudioFrom
		/// object starts with. The event comes back from the settings overload and is started at
		/// once, so the caller never sees it.
		/// </summary>
		public static void AudioFrom(this GameObject obj, float volume, float pitch, float time)
		{
			// Overload resolution picks the settings overload here because the second argument is
			// an AudioFrom object, not a float.
			obj.AudioFrom(new AudioFrom{volume = volume, pitch = pitch, time = time}).Start();
		}

		public static void AudioTo(this GameObject obj, float volume, float pitch, float time)
		{
			obj.AudioTo(new AudioTo{volume = volume, pitch = pitch, time = time}).Start();
		}
			
		/// <summary>
		/// Unlike the To and From helpers, this one adds no Start call. The AudioUpdate settings
		/// overload returns void and starts the event itself, so chaining Start here would not
		/// compile.
		/// </summary>
		public static void AudioUpdate(this GameObject obj, float volume, float pitch, float time)
		{
			obj.AudioUpdate(new AudioUpdate{volume = volume, pitch = pitch, time = time});
		}

		/// <summary>
		/// For example, ColorFrom(Color.red, 1.5f) builds a ColorFrom with color red and time 1.5,
		/// turns it into an event and starts it in the same call.
		/// </summary>
		public static void ColorFrom(this GameObject obj, Color color, float time)
		{
			obj.ColorFrom(new ColorFrom { color = color, time = time }).Start();
		}

		public static void ColorTo(this GameObject obj, Color color, float time)
		{
			obj.ColorTo(new ColorTo { color = color, time = time }).Start();
		}
			
		/// <summary>
		/// Started inside the settings overload, the same way as AudioUpdate.
		/// </summary>
		public static void ColorUpdate(this GameObject obj, Color color, float time)
		{
			obj.ColorUpdate(new ColorUpdate { color = color, time = time });
		}

		/// <summary>
		/// The alpha argument is copied unchanged into the settings object; no range is checked
		/// here.
		/// </summary>
		public static void FadeFrom(this GameObject obj, float alpha, float time)
		{
			obj.FadeFrom(new FadeFrom { alpha = alpha, time = time }).Start();
		}

		public static void FadeTo(this GameObject obj, float alpha, float time)
		{
			obj.FadeTo(new FadeTo { alpha = alpha, time = time }).Start();
		}
			
		public static void FadeUpdate(this GameObject obj, float alpha, float time)
		{
			obj.FadeUpdate(new FadeUpdate { alpha = alpha, time = time });
		}

		/// <summary>
		/// The look target is given as a point, so these helpers fill looktarget_Vector3; any other
		/// way of naming a target needs the settings overload.
		/// </summary>
		public static void LookFrom(this GameObject obj, Vector3 lookTarget, float time)
		{
			obj.LookFrom(new LookFrom { looktarget_Vector3 = lookTarget, time = time }).Start();
		}

		public static void LookTo(this GameObject obj, Vector3 lookTarget, float time)
		{
			obj.LookTo(new LookTo { looktarget_Vector3 = lookTarget, time = time }).Start();
		}

		public static void LookUpdate(this GameObject obj, Vector3 lookTarget, float time)
		{
			obj.LookUpdate(new LookUpdate { looktarget_Vector3 = lookTarget, time = time });
		}

		/// <summary>
		/// MoveAdd and MoveBy both take an amount, but each builds its own settings object and
		/// calls its own iTween method.
		/// </summary>
		public static void MoveAdd(this GameObject obj, Vector3 amount, float time)
		{
			obj.MoveAdd(new MoveAdd { amount_Vector3 = amount, time = time }).Start();
		}

		/// <summary>
		/// Fills the same amount_Vector3 field as MoveAdd, but routes through MoveBy and so ends in
		/// iTween.MoveBy.
		/// </summary>
		public static void MoveBy(this GameObject obj, Vector3 amount, float time)
		{
			obj.MoveBy(new MoveBy { amount_Vector3 = amount, time = time }).Start();
		}

		/// <summary>
		/// From and To helpers take a position and fill position_Vector3, while Add and By helpers
		/// take an amount and fill amount_Vector3.
		/// </summary>
		public static void MoveFrom(this GameObject obj, Vector3 position, float time)
		{
			obj.MoveFrom(new MoveFrom { position_Vector3 = position, time = time }).Start();
		}

		public static void MoveTo(this GameObject obj, Vector3 position, float time)
		{
			obj.MoveTo(new MoveTo { position_Vector3 = position, time = time }).Start();
		}

		public static void MoveUpdate(this GameObject obj, Vector3 position, float time)
		{
			obj.MoveUpdate(new MoveUpdate { position_Vector3 = position, time = time });
		}

		/// <summary>
		/// The Punch helpers fill amount_Vector3 and time only, then start at once.
		/// </summary>
		public static void PunchPosition(this GameObject obj, Vector3 amount, float time)
		{
			obj.PunchPosition(new PunchPosition { amount_Vector3 = amount, time = time }).Start();
		}

		public static void PunchRotation(this GameObject obj, Vector3 amount, float time)
		{
			obj.PunchRotation(new PunchRotation { amount_Vector3 = amount, time = time }).Start();
		}

		public static void PunchScale(this GameObject obj, Vector3 amount, float time)
		{
			obj.PunchScale(new PunchScale { amount_Vector3 = amount, time = time }).Start();
		}

		/// <summary>
		/// Follows the MoveAdd and MoveBy pattern with rotation settings: RotateAdd and RotateBy
		/// each keep their own settings type and iTween call.
		/// </summary>
		public static void RotateAdd(this GameObject obj, Vector3 amount, float time)
		{
			obj.RotateAdd(new RotateAdd { amount_Vector3 = amount, time = time }).Start();
		}

		public static void RotateBy(this GameObject obj, Vector3 amount, float time)
		{
			obj.RotateBy(new RotateBy { amount_Vector3 = amount, time = time }).Start();
		}

		public static void RotateFrom(this GameObject obj, Vector3 rotation, float time)
		{
			obj.RotateFrom(new RotateFrom { rotation_Vector3 = rotation, time = time }).Start();
		}

		public static void RotateTo(this GameObject obj, Vector3 rotation, float time)
		{
			obj.RotateTo(new RotateTo { rotation_Vector3 = rotation, time = time }).Start();
		}
			
		public static void RotateUpdate(this GameObject obj, Vector3 rotation, float time)
		{
			obj.RotateUpdate(new RotateUpdate { rotation_Vector3 = rotation, time = time });
		}

		/// <summary>
		/// Same Add and By split as the move and rotate helpers, applied to scale.
		/// </summary>
		public static void ScaleAdd(this GameObject obj, Vector3 amount, float time)
		{
			obj.ScaleAdd(new ScaleAdd { amount_Vector3 = amount, time = time }).Start();
		}

		public static void ScaleBy(this GameObject obj, Vector3 amount, float time)
		{
			obj.ScaleBy(new ScaleBy { amount_Vector3 = amount, time = time }).Start();
		}

		public static void ScaleFrom(this GameObject obj, Vector3 scale, float time)
		{
			obj.ScaleFrom(new ScaleFrom { scale_Vector3 = scale, time = time }).Start();
		}

		public static void ScaleTo(this GameObject obj, Vector3 scale, float time)
		{
			obj.ScaleTo(new ScaleTo { scale_Vector3 = scale, time = time }).Start();
		}

		public static void ScaleUpdate(this GameObject obj, Vector3 scale, float time)
		{
			obj.ScaleUpdate(new ScaleUpdate { scale_Vector3 = scale, time = time });
		}

		/// <summary>
		/// The Shake helpers, like the Punch ones, pass an amount and a time and start at once.
		/// </summary>
		public static void ShakePosition(this GameObject obj, Vector3 amount, float time)
		{
			obj.ShakePosition(new ShakePosition { amount_Vector3 = amount, time = time }).Start();
		}

		public static void ShakeRotation(this GameObject obj, Vector3 amount, float time)
		{
			obj.ShakeRotation(new ShakeRotation { amount_Vector3 = amount, time = time }).Start();
		}

		public static void ShakeScale(this GameObject obj, Vector3 amount, float time)
		{
			obj.ShakeScale(new ShakeScale { amount_Vector3 = amount, time = time }).Start();
		}

		/// <summary>
		/// The only value helper with no time argument: it sets the clip and a delay, then starts
		/// at once.
		/// </summary>
		public static void Stab(this GameObject obj, AudioClip audioClip, float delay)
		{
			obj.Stab(new Stab { audioclip = audioClip, delay = delay }).Start();
		}

		/// <summary>
		/// Returns the event without starting it, so nothing reaches iTween until the caller calls
		/// Start on the result. A caller can keep the event and start it later.
		/// </summary>
		public static iTweenEvent AudioFrom(this GameObject obj, AudioFrom audioFrom)
		{
			// ToHastable runs here, when the event is made, not when it is started. Only the call
			// into iTween waits in the lambda until Start runs.
			return new iTweenEvent(obj, audioFrom.ToHastable(), (o, h)=>iTween.AudioFrom(o, h));
		}

		public static iTweenEvent AudioTo(this GameObject obj, AudioTo audioTo)
		{
			return new iTweenEvent(obj, audioTo.ToHastable(), (o, h)=>iTween.AudioTo(o, h));
		}

		/// <summary>
		/// Builds and starts the event in one step and keeps no reference to it, so the caller has
		/// no event to hold or start again.
		/// </summary>
		public static void AudioUpdate(this GameObject obj, AudioUpdate audioUpdate)
		{
			new iTweenEvent(obj, audioUpdate.ToHastable(), (o, h) => iTween.AudioUpdate(o, h)).Start();
		}

		public static iTweenEvent ColorFrom(this GameObject obj, ColorFrom colorFrom)
		{
			return new iTweenEvent(obj, colorFrom.ToHastable(), (o, h)=>iTween.ColorFrom(o, h));
		}

		public static iTweenEvent ColorTo(this GameObject obj, ColorTo colorTo)
		{
			return new iTweenEvent(obj, colorTo.ToHastable(), (o, h)=>iTween.ColorTo(o, h));
		}
			
		/// <summary>
		/// Started at once, the same way as every Update overload in this class.
		/// </summary>
		public static void ColorUpdate(this GameObject obj, ColorUpdate colorUpdate)
		{
			new iTweenEvent(obj, colorUpdate.ToHastable(), (o, h)=>iTween.ColorUpdate(o, h)).Start();
		}

		public static iTweenEvent FadeFrom(this GameObject obj, FadeFrom fadeFrom)
		{
			return new iTweenEvent(obj, fadeFrom.ToHastable(), (o, h)=>iTween.FadeFrom(o, h));
		}

		public static iTweenEvent FadeTo(this GameObject obj, FadeTo fadeTo)
		{
			return new iTweenEvent(obj, fadeTo.ToHastable(), (o, h)=>iTween.FadeTo(o, h));
		}

		public static void FadeUpdate(this GameObject obj, FadeUpdate fadeUpdate)
		{
			new iTweenEvent(obj, fadeUpdate.ToHastable(), (o, h)=>iTween.FadeUpdate(o, h)).Start();
		}

		public static iTweenEvent LookFrom(this GameObject obj, LookFrom lookFrom)
		{
			return new iTweenEvent(obj, lookFrom.ToHastable(), (o, h)=>iTween.LookFrom(o, h));
		}

		public static iTweenEvent LookTo(this GameObject obj, LookTo lookTo)
		{
			return new iTweenEvent(obj, lookTo.ToHastable(), (o, h)=>iTween.LookTo(o, h));
		}

		public static void LookUpdate(this GameObject obj, LookUpdate lookUpdate)
		{
			new iTweenEvent(obj, lookUpdate.ToHastable(), (o, h)=>iTween.LookUpdate(o, h)).Start();
		}

		/// <summary>
		/// Each settings overload from here on has the same shape: one ToHastable call, then one
		/// lambda that forwards the GameObject and the hashtable to the iTween method of the same
		/// name.
		/// </summary>
		public static iTweenEvent MoveAdd(this GameObject obj, MoveAdd moveAdd)
		{
			return new iTweenEvent(obj, moveAdd.ToHastable(), (o, h)=>iTween.MoveAdd(o, h));
		}

		public static iTweenEvent MoveBy(this GameObject obj, MoveBy moveBy)
		{
			return new iTweenEvent(obj, moveBy.ToHastable(), (o, h)=>iTween.MoveBy(o, h));
		}

		public static iTweenEvent MoveFrom(this GameObject obj, MoveFrom moveFrom)
		{
			return new iTweenEvent(obj, moveFrom.ToHastable(), (o, h)=>iTween.MoveFrom(o, h));
		}

		public static iTweenEvent MoveTo(this GameObject obj, MoveTo moveTo)
		{
			return new iTweenEvent(obj, moveTo.ToHastable(), (o, h)=>iTween.MoveTo(o, h));
		}

		/// <summary>
		/// Started on creation, like the other Update overloads.
		/// </summary>
		public static void MoveUpdate(this GameObject obj, MoveUpdate moveUpdate)
		{
			new iTweenEvent( obj, moveUpdate.ToHastable(), (o, h)=>iTween.MoveUpdate(o, h)).Start();
		}

		public static iTweenEvent PunchPosition(this GameObject obj, PunchPosition punchPosition)
		{
			return new iTweenEvent(obj, punchPosition.ToHastable(), (o, h)=>iTween.PunchPosition(o, h));
		}

		public static iTweenEvent PunchRotation(this GameObject obj, PunchRotation punchRotation)
		{
			return new iTweenEvent(obj, punchRotation.ToHastable(), (o, h)=>iTween.PunchRotation(o, h));
		}

		public static iTweenEvent PunchScale(this GameObject obj, PunchScale punchScale)
		{
			return new iTweenEvent(obj, punchScale.ToHastable(), (o, h)=>iTween.PunchScale(o, h));
		}

		public static iTweenEvent RotateAdd(this GameObject obj, RotateAdd rotateAdd)
		{
			return new iTweenEvent(obj, rotateAdd.ToHastable(), (o, h)=>iTween.RotateAdd(o, h));
		}

		public static iTweenEvent RotateBy(this GameObject obj, RotateBy rotateBy)
		{
			return new iTweenEvent(obj, rotateBy.ToHastable(), (o, h)=>iTween.RotateBy(o, h));
		}

		public static iTweenEvent RotateFrom(this GameObject obj, RotateFrom rotateFrom)
		{
			return new iTweenEvent(obj, rotateFrom.ToHastable(), (o, h)=>iTween.RotateFrom(o, h));
		}

		public static iTweenEvent RotateTo(this GameObject obj, RotateTo rotateTo)
		{
			return new iTweenEvent(obj, rotateTo.ToHastable(), (o, h)=>iTween.RotateTo(o, h));
		}

		/// <summary>
		/// The last of the rotate overloads, and also started when it is created.
		/// </summary>
		public static void RotateUpdate(this GameObject obj, RotateUpdate rotateUpdate)
		{
			new iTweenEvent(obj, rotateUpdate.ToHastable(), (o, h)=>iTween.RotateUpdate(o, h)).Start();
		}

		public static iTweenEvent ScaleAdd(this GameObject obj, ScaleAdd scaleAdd)
		{
			return new iTweenEvent(obj, scaleAdd.ToHastable(), (o, h)=>iTween.ScaleAdd(o, h));
		}

		public static iTweenEvent ScaleBy(this GameObject obj, ScaleBy scaleBy)
		{
			return new iTweenEvent(obj, scaleBy.ToHastable(), (o, h)=>iTween.ScaleBy(o, h));
		}

		public static iTweenEvent ScaleFrom(this GameObject obj, ScaleFrom scaleFrom)
		{
			return new iTweenEvent(obj, scaleFrom.ToHastable(), (o, h)=>iTween.ScaleFrom(o, h));
		}

		public static iTweenEvent ScaleTo(this GameObject obj, ScaleTo scaleTo)
		{
			return new iTweenEvent(obj, scaleTo.ToHastable(), (o, h)=>iTween.ScaleTo(o, h));
		}

		public static void ScaleUpdate(this GameObject obj, ScaleUpdate scaleUpdate)
		{
			new iTweenEvent(obj, scaleUpdate.ToHastable(), (o, h)=>iTween.ScaleUpdate(o, h)).Start();
		}

		public static iTweenEvent ShakePosition(this GameObject obj, ShakePosition shakePosition)
		{
			return new iTweenEvent(obj, shakePosition.ToHastable(), (o, h)=>iTween.ShakePosition(o, h));
		}

		public static iTweenEvent ShakeRotation(this GameObject obj, ShakeRotation shakeRotation)
		{
			return new iTweenEvent(obj, shakeRotation.ToHastable(), (o, h)=>iTween.ShakeRotation(o, h));
		}

		public static iTweenEvent ShakeScale(this GameObject obj, ShakeScale shakeScale)
		{
			return new iTweenEvent(obj, shakeScale.ToHastable(), (o, h)=>iTween.ShakeScale(o, h));
		}

		/// <summary>
		/// Returned unstarted, unlike the Stab value helper above, which starts the event in the
		/// same call.
		/// </summary>
		public static iTweenEvent Stab(this GameObject obj, Stab stab)
		{
			return new iTweenEvent(obj, stab.ToHastable(), (o, h)=>iTween.Stab(o, h));
		}

		/// <summary>
		/// ValueTo has only this settings overload, so a caller must build the ValueTo object and
		/// call Start on the returned event.
		/// </summary>
		public static iTweenEvent ValueTo(this GameObject obj, ValueTo valueTo)
		{
			return new iTweenEvent(obj, valueTo.ToHastable(), (o, h)=>iTween.ValueTo(o, h));
		}
	}
}
