// Test helper: for each input line "Class.Method<TAB>arg<TAB>...", calls that public static method of MELTEBEX
// and prints what it returns on a line of its own.
using System;
using System.Reflection;

class Rules
{
    static void Main()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] f = line.Split('\t');
            string[] n = f[0].Split('.');
            MethodInfo m = typeof(MELTEBEX.GJ_Jh).Assembly.GetType("MELTEBEX." + n[0]).GetMethod(n[1]);
            ParameterInfo[] ps = m.GetParameters();
            object[] a = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                a[i] = Convert.ChangeType(f[i + 1], ps[i].ParameterType);
            }
            Console.WriteLine(m.Invoke(null, a));
        }
    }
}
