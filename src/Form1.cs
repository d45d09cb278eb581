/*
 * Builds a window with two number boxes, four operator buttons and a result label; a click passes
 * the button's operator to Calculate, which reads both boxes and sets the label. IntroduceArgs
 * fills the boxes, so callers can then call Calculate directly.
 */
using System.Windows.Forms;

namespace C64Calculator
{
    public class Form1 : Form
    {
        TextBox first = new TextBox();
        TextBox second = new TextBox();
        Label result = new Label();

        public Form1()
        {
            this.Text = "C64 Calculator";
            second.Top = 30;
            result.Top = 90;
            result.AutoSize = true;
            Controls.AddRange(new Control[] { first, second, result });
            int left = 0;
            foreach (string op in new string[] { "+", "-", "*", "/" })
            {
                Button button = new Button();
                button.Text = op;
                button.SetBounds(left, 60, 35, 23);
                // Each foreach iteration has its own op, so each button keeps its own operator.
                button.Click += (sender, e) => Calculate(op);
                Controls.Add(button);
                left += 40;
            }
        }

        public void IntroduceArgs(string a, string b)
        {
            first.Text = a;
            second.Text = b;
        }

        public string Calculate(string op)
        {
            // Any operator other than +, - or * divides, and dividing by zero gives infinity or
            // NaN.
            double a, b;
            if (!double.TryParse(first.Text, out a) || !double.TryParse(second.Text, out b))
                result.Text = "Enter two numbers";
            else
                result.Text = (op == "+" ? a + b : op == "-" ? a - b : op == "*" ? a * b : a / b).ToString();
            return result.Text;
        }
    }
}
