namespace IxtaVo.Core
{
    /// <summary>
    /// One combo of an attack: its colour, its damage factor and how many pearls it clears.
    /// </summary>
    public class ComboX
    {
        public Property_Type property;
        public float factor;
        public int count;

        public ComboX(Property_Type property, float factor, int count)
        {
            this.property = property;
            this.factor = factor;
            this.count = count;
        }
    }
}
