// Plain stand-in for 2D Toolkit, a renderer that can't be had here: no art is drawn, a sprite only keeps
// the name of the sprite it shows, and the scroll area keeps its content length.
using UnityEngine;

public class tk2dBaseSprite : Component
{
	public string spriteName;

	/// <summary>
	/// Any name is kept, with no lookup in a sprite collection as 2D Toolkit does.
	/// </summary>
	public void SetSprite(string name) { spriteName = name; }
}

public class tk2dSprite : tk2dBaseSprite { }

public class tk2dSlicedSprite : tk2dBaseSprite { }

public class tk2dUIScrollableArea : Component
{
	public float ContentLength;
}
