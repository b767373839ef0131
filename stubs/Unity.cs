// Stand-in for Unity: a colour, and the Random class named in a using line
namespace UnityEngine
{
    /// <summary>
    /// Has no alpha, unlike Unity's Color.
    /// </summary>
    public struct Color
    {
        public float r, g, b;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
        }
    }

    public static class Random
    {
    }
}
