// Stand-in: the decoders of the hidden strings are not part of this code.
// Each one hands back its argument unchanged, so what the pages build from
// hidden strings stays opaque.
namespace MELTEBEX
{
    public class a
    {
        public static string k(string s) { return s; }
    }
}

public class c
{
    public static string q(string s) { return s; }
}

public class Str
{
    public static string q(string s) { return s; }
}

public class Change
{
    public static string q(string s) { return s; }
}

public class Bl
{
    public static string L(string s) { return s; }
}

public class GJ_CF
{
    public static string qs(string s) { return s; }
}
