/*
 * Simulates a later launch of the program through its single-instance controller and checks what
 * Calculate returns on the resulting form.
 */
using System;
using C64Calculator;
using Microsoft.VisualBasic.ApplicationServices;
using Xunit;

public class Tests
{
    class Relaunch : Program.SingleInstanceController
    {
        public Form1 With(params string[] commandLine)
        {
            // The form is created only once, so repeated With calls on one instance reuse it.
            if (MainForm == null) OnCreateMainForm();
            OnStartupNextInstance(new StartupNextInstanceEventArgs(Array.AsReadOnly(commandLine), true));
            return (Form1)MainForm;
        }
    }

    [Fact]
    public void RelaunchHandsTwoNumbersToTheButtons()
    {
        Form1 form = new Relaunch().With("C64Calculator.exe", "6", "3");
        // With 6 and 3 the buttons give 6+3=9, 6-3=3, 6*3=18 and 6/3=2.
        Assert.Equal(new[] { "9", "3", "18", "2" }, Array.ConvertAll(new[] { "+", "-", "*", "/" }, form.Calculate));
    }

    [Fact]
    public void RelaunchWithFewerNumbersAsksForTwo()
    {
        Relaunch relaunch = new Relaunch();
        relaunch.With("C64Calculator.exe", "6", "3");
        Assert.Equal("Enter two numbers", relaunch.With("C64Calculator.exe", "6").Calculate("+"));
        // Two numbers are restored first, so the empty launch is checked against a form that
        // already holds numbers.
        relaunch.With("C64Calculator.exe", "6", "3");
        Assert.Equal("Enter two numbers", relaunch.With().Calculate("+"));
    }
}
