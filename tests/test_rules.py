def test_funstr(rules):
    assert rules([("GJ_Helper.FunStr", " red'\"%*;<b>[x]--1 ")]) == ["redbx1"]


def test_se_sd(rules):
    text = "Red Boots & co/100%"
    enc, = rules([("GJ_Helper.se", text)])
    assert enc == "Red+Boots+%26+co%2f100%25"
    assert rules([("GJ_Helper.sd", enc), ("GJ_Helper.sd", "a+b")]) == [text, "a b"]


def test_checks(rules):
    calls = [("GJ_Yz.IsValidString", "ab_1-2"), ("GJ_Yz.IsValidString", "ab c"), ("GJ_Yz.IsValidString", ""),
             ("GJ_Yz.IsNumeric", "123"), ("GJ_Yz.IsNumeric", "12.5"), ("GJ_Yz.IsNumeric", ""),
             ("GJ_Yz.IsNumeric2", "+86 (10) 1234-5678"), ("GJ_Yz.IsNumeric2", "call me"),
             ("GJ_Yz.mm", "12345"), ("GJ_Yz.mm", "123456"), ("GJ_Yz.mm", "x" * 21), ("GJ_Helper.md5", "abc")]
    assert rules(calls) == ["True", "False", "False", "True", "False", "False", "True", "False",
                            "password: 6 to 20 characters", "", "password: 6 to 20 characters",
                            "900150983cd24fb0d6963f7d28e17f72"]


def test_pager(rules):
    out = rules([("GJ_DB.BuildPagers", "25", "2", "q=1", "10"), ("GJ_DB.BuildPagers", "20", "1", "", "10"),
                 ("GJ_DB.BuildPagers", "0", "1", "", "10")])
    assert out[0] == ('<span class="pager">25 | 2/3 <a href="?q=1&amp;=1">&laquo;</a> <a href="?q=1&amp;=1">&lsaquo;</a>'
                      ' <a href="?q=1&amp;=3">&rsaquo;</a> <a href="?q=1&amp;=3">&raquo;</a></span>')
    assert out[1] == '<span class="pager">20 | 1/2 <a href="?=2">&rsaquo;</a> <a href="?=2">&raquo;</a></span>'
    assert out[2] == '<span class="pager">0 | 1/1</span>'
