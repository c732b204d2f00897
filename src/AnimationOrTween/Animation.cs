using UnityEngine;

namespace AnimationOrTween
{
	/// <summary>
	/// Tweener animation direction.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Unity stores enum fields by number, so changing these values alters saved inspector
		/// settings.
		/// </summary>
		Reverse	= -1,
		Toggle	=  0,
		Forward	=  1,
	}

	/// <summary>
	/// What to do with animations when the object gets disabled and then re-enabled.
	/// </summary>

	public enum EnableCondition
	{
		DoNothing				=  0,
		EnableThenPlay			=  1,
		IgnoreDisabledState		=  2,
	}

	/// <summary>
	/// Whether to disable the object once the animation finishes in a given direction.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Uses the same -1 and 1 as Direction, so a finished direction matches its disable rule by
		/// value.
		/// </summary>
		DisableAfterReverse		= -1,
		DoNotDisable			=  0,
		DisableAfterForward		=  1,
	}

	/// <summary>
	/// Tween trigger lets you automate tweens, calling the appropriate function.
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// There are no explicit values here, so inserting or reordering entries shifts the saved
		/// number of every later trigger.
		/// </summary>
		OnClick,					// OnForward(), OnReverse()
		OnHover,					// OnForward(), OnReverse()
		OnPress,					// OnForward(), OnReverse()
		OnHoverTrue,				// OnForward()
		OnHoverFalse,				// OnReverse()
		OnPressTrue,				// OnForward()
		OnPressFalse,				// OnReverse()
		OnActivate,					// OnForward(), OnReverse()
		OnActivateTrue,				// OnForward()
		OnActivateFalse,			// OnReverse()
		OnDoubleClick,				// OnForward(), OnReverse()
		OnSelect,					// OnForward(), OnReverse()
		OnSelectTrue,				// OnForward()
		OnSelectFalse,				// OnReverse()
	}
}
