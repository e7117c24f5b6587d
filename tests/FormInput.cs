using System;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Input given to the forms under test as a user gives it.</summary>
    static class FormInput
    {
        /// <summary>
        /// Answers a window that opens over the form (a message box, a dialog): on each tick of the
        /// returned timer, the first open window that <paramref name="which"/> picks gets the answer.
        /// Stop or dispose the timer when the step is done.
        /// </summary>
        public static Timer Answer(Func<Form, bool> which, Action<Form> answer)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { foreach (Form open in Application.OpenForms.Cast<Form>().ToArray()) if (which(open)) { answer(open); break; } };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Types a text into a property-grid row and enters it: the row (found by its label in any
        /// category, then by the labels below it, e.g. "SpanLength", "[1]") is selected and its
        /// entry takes the text, and Mono's grid raises PropertyValueChanged.
        /// </summary>
        public static GridItem Type(PropertyGrid grid, string text, params string[] labels)
        {
            GridItem item = grid.SelectedGridItem;
            while (item.Parent != null)
                item = item.Parent;
            foreach (string label in labels)
                item = Row(item, label);
            grid.SelectedGridItem = item;
            item.GetType().GetMethod("SetValue", new[] { typeof(object), typeof(string).MakeByRefType() }).Invoke(item, new object[] { text, null });
            return item;
        }

        private static GridItem Row(GridItem parent, string label)
        {
            parent.Expanded = true;
            foreach (GridItem item in parent.GridItems)
            {
                GridItem found = item.Label == label ? item : item.GridItemType == GridItemType.Category ? Row(item, label) : null;
                if (found != null) return found;
            }
            return null;
        }
    }
}
