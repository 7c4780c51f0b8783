namespace calvitec.desktop.designs
{
    /// <summary>
    /// Has no members of its own. FormBackground takes the assembly of this class to read the
    /// standard backgrounds (max_backgrounds, thumbnail_1 … thumbnail_N) from DesignResources.
    /// </summary>
    public class Designs
    {

        public Designs()
        {
        }

    }
}
