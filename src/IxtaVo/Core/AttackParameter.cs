using System.Collections.Generic;

namespace IxtaVo.Core
{
    /// <summary>
    /// An attack: its combos in order, and how many there are.
    /// </summary>
    public class AttackParameter
    {
        public List<ComboX> comboList;
        public int allComboCount;

        public AttackParameter(int capacity)
        {
            comboList = new List<ComboX>(capacity);
        }

        public void appendCombo(ComboX combo)
        {
            comboList.Add(combo);
            allComboCount++;
        }
    }
}
