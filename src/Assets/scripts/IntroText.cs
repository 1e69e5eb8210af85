/*
 * Base whose virtual setup returns an empty IntroMessage for subclasses to override.
 */
using System;
using UnityEngine;

[Serializable]
public class IntroText {
	public virtual IntroMessage setup() {
		return new IntroMessage ();
	}

	public Type baseClass() {
		return typeof(IntroText);
	}
}
