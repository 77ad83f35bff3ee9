import html

import requests


def lines(site, page):
    r = requests.get(site + "/examples/" + page, timeout=120)
    assert r.status_code == 200
    return dict(l.split(": ", 1) for l in html.unescape(r.text).split("<br>\n") if ": " in l)


def test_library(site):
    out = lines(site, "library.aspx")
    assert out["xmli"] == "<items><item>pear</item><item>apple</item></items>"
    assert out["xmlr"] == "apple"
    assert out["xmld"] == "<items><item>pear</item></items>"
    assert out["bqnm"] == "2024-05-01"
    assert {"bqjm", "md5jh", "getszbm", "getdjym", "jspd", "yz"} <= set(out)


def test_soap(site):
    out = lines(site, "soap.aspx")
    assert out["url"].endswith("/stubs/admin_spcz.asmx")
    assert out["edit(red, blue)"] == "blue"
    assert out["edit(blue, black)"] == ""
