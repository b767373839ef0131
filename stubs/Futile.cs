// Stand-in for Futile: sprites in a container, drawn in the order of its children
using System.Collections.Generic;
using UnityEngine;

public class FContainer
{
    public readonly List<FSprite> children = new List<FSprite>();

    public void AddChild(FSprite sprite)
    {
        sprite.container = this;
        children.Add(sprite);
    }
}

public class FSprite
{
    /// <summary>
    /// Starts black, not white as in Futile.
    /// </summary>
    public Color color;
    internal FContainer container;

    // Moves this sprite to just before the other in its container, so it is drawn behind it
    public void MoveBehindOtherNode(FSprite other)
    {
        container.children.Remove(this);
        container.children.Insert(container.children.IndexOf(other), this);
    }
}
