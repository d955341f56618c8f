namespace ani
{
    /// <summary>
    /// Kind of a floating prompt; PropAniItem picks its text colour from it.
    /// </summary>
    public enum PropAniType
    {
        /// <summary>Currency gains such as shells, pearls and starfish: light grey.</summary>
        Type1 = 1,
        /// <summary>Gold coin gains: yellow.</summary>
        Type2 = 2,
        /// <summary>Ship attribute gains: green.</summary>
        Type3 = 3,
        /// <summary>Items, licences and the rest: the text keeps its own colour.</summary>
        Type4 = 4
    }
}
