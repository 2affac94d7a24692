using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Attribute = Amethyst.Model.Attribute;

namespace Amethyst.Utils
{
    /// <summary>
    /// Karta ocen: data, a pod nia wiersz z nazwa i wynikiem kazdej cechy.
    /// </summary>
    public static class ScoreCardUtils
    {
        /// <summary>
        /// Fills the panel with the card, each row twice a default label's height, and returns
        /// the number of rows used.
        /// </summary>
        public static int GenerateCard(Dictionary<Attribute, int> scores, Panel panel, DateTime date)
        {
            int sizeY = new Label().Height * 2;
            int row = 0;
            AddLabel(panel, 0, row * sizeY + 5, panel.Width - 40, "Data: " + date.ToString("yyyy-MM-dd HH:mm"), FontStyle.Regular);
            foreach (KeyValuePair<Attribute, int> pair in scores)
            {
                row = row + 1;
                AddLabel(panel, 0, row * sizeY + 5, panel.Width - 90, pair.Key.Name, FontStyle.Regular);
                AddLabel(panel, panel.Width - 85, row * sizeY + 5, 40, pair.Value.ToString(), FontStyle.Bold);
            }
            return row + 1;
        }

        private static void AddLabel(Panel panel, int left, int top, int width, string text, FontStyle style)
        {
            Label label = new Label();
            label.Text = text;
            label.Bounds = new Rectangle(left, top, width, label.Height);
            label.Font = new Font(label.Font, style);
            panel.Controls.Add(label);
        }
    }
}
