using System;
using System.Windows.Forms;
using CalipsoBazar.Controller;

namespace CalipsoBazar.Tests
{
    // Join ends the process that it runs in, so its test runs it here, in a process of its own.
    public static class JoinProcess
    {
        [STAThread]
        public static void Main(string[] args)
        {
            new Converter { form1 = new Form() }.Join(args[0], args[1]);
        }
    }
}
