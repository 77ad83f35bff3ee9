import re

import pytest
import requests

SIGN_IN = '<a href="/stubs/signin.aspx">sign in</a>'
ADMIN_PAGES = ["admin2_sp1", "admin2_ksz1a", "admin2_sp3", "admin2_sp3a", "admin2_sp3c", "admin2_xt3",
               "admin2_xt3c", "admin2_xt3u", "xt9c", "xx1", "xx1a", "hr", "hr1", "hr2", "hrsp2", "hrsp4"]


@pytest.mark.parametrize("page", ADMIN_PAGES)
def test_gate(site, admin, visitor, page):
    url = site + "/" + page + ".aspx"
    out = requests.get(url, timeout=120)
    assert out.status_code == 200 and out.text.startswith(SIGN_IN)
    assert SIGN_IN not in visitor.get(url, timeout=120).text
    ok = admin.get(url, timeout=120)
    assert ok.status_code == 200 and SIGN_IN not in ok.text


def test_sp1_list_category(site, admin, visitor, db):
    assert '<div id="PageInfo"></div>' in visitor.get(site + "/admin2_sp1.aspx", timeout=120).text
    db.execute("insert or replace into category values (101, 'bABiAA===sp1', '0', 'Hats')")
    db.commit()
    r = admin.get(site + "/admin2_sp1.aspx?bABiAA%3D%3D=sp1", timeout=120)
    assert '<span id="btxs">HatsRlXBVBdSaIg=</span>' in r.text
    assert '<span class="pager">0 | 1/1</span>' in r.text


def test_item_form(site, admin):
    r = admin.get(site + "/admin2_ksz1a.aspx", timeout=120)
    assert '<span id="btxs">+22gUkZVwVQ=</span>' in r.text
    assert re.search(r'value="[^"]+" name="TextBox1"', r.text)
    assert '<option value="MQA=">' in r.text and '<option value="MAA=">gmYNTgpOtmc=</option>' in r.text
    r = admin.get(site + "/admin2_ksz1a.aspx", params={"": "7"}, timeout=120)
    assert '<span id="btxs"></span>' in r.text and '<input type="text" name="TextBox1"' in r.text


def test_category_list_and_form(site, admin, db):
    db.execute("insert or replace into category values (102, 'top1', '0', 'Top'), (103, 'sub1', 'top1', 'Red+Boots')")
    db.commit()
    r = admin.get(site + "/admin2_sp3.aspx?bABiAA%3D%3D=sub1", timeout=120)
    assert '<span id="btxs">Red Boots</span>' in r.text
    assert "PABhACAAaAByAGUAZgA9ACIAcwBwADMALgBhAHMAcAB4AD8AbABiAD0Atop1" in r.text
    r = admin.get(site + "/admin2_sp3a.aspx", timeout=120)
    assert '<span id="Lmm">6Gwa//ttoFIQYp9SDlQWf/dTDU79gO5POWUCMA==</span>' in r.text
    assert '<option selected="selected" value="MAA=">dpinfgZSe3w=</option>' in r.text


def test_category_handler(site, admin):
    form = {"": "NAA=", "VABlAHgAdABCAG8AeAAxAA==": "shoes", "VABlAHgAdABCAG8AeAAyAA==": "Shoes",
            "RAByAG8AcABEAG8AdwBuAEwAaQBzAHQAMwA=": "0", "VABlAHgAdABCAG8AeAAzAA==": "5"}
    url = site + "/admin2_sp3c.aspx"
    assert admin.post(url, data=form, timeout=120).text == "sWJJawz/nligUjFZJY0B/w==PQA9AA==PQA9AA==NAA="
    bad = dict(form, **{"VABlAHgAdABCAG8AeAAxAA==": "sh oes"})
    assert admin.post(url, data=bad, timeout=120).text == "DQAKABZ/91OUXjpOcGVXWxZiV1vNaxZixH4IVAIwPQA9AA==PQA9AA==MAA="
    bad = dict(form, **{"VABlAHgAdABCAG8AeAAzAA==": "5a"})
    assert admin.post(url, data=bad, timeout=120).text.endswith("PQA9AA==PQA9AA==MAA=")
    bad = dict(form, **{"VABlAHgAdABCAG8AeAAyAA==": ""})
    assert admin.post(url, data=bad, timeout=120).text.startswith("DQAKAPeLk49lUQ1U8HkCMA==")
    assert admin.post(url, data={"": "MQA="}, timeout=120).text == "MQA=PQA9AA==PQA9AA==MQA="


def test_settings(site, admin):
    r = admin.get(site + "/admin2_xt3.aspx", timeout=120)
    assert all('id="sz%d"' % i in r.text and 'id="lk%d"' % i in r.text for i in range(1, 11))
    assert "JwA7AA==ZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBTAGUAbABlAGMAdAA0ACIAKQAuAHYAYQBsAHUAZQA9ACcAJwA7AA==" in r.text
    form = {"": "MQAwADEA", "cwB6ADEA": "on", "bABrADEA": "admin", "dwB6ADEA": "a b"}
    # the settings file's path is hidden, so saving fails, and says so
    assert admin.post(site + "/xt9c.aspx", data=form, timeout=120).status_code == 500
    assert admin.post(site + "/xt9c.aspx", data={"": ""}, timeout=120).text == "PQA9AA==PQA9AA==MAA="


def test_decoded_gate(site, admin):
    # these two decode their gate's level themselves, so the level as the other pages write it stays outside
    assert admin.post(site + "/admin2_xt3c.aspx", data={"x": "1"}, timeout=120).text == ""
    assert '<span id="Label1"></span>' in admin.get(site + "/admin2_xt3u.aspx?=5", timeout=120).text


def test_second_list_and_form(site, admin, db):
    db.execute("insert or replace into xx_category values ('bABiAA===n1', 'News')")
    db.commit()
    r = admin.get(site + "/xx1.aspx?bABiAA%3D%3D=n1", timeout=120)
    assert '<span id="btxs">News4U9vYBdSaIg=</span>' in r.text and '<span class="pager">0 | 1/1</span>' in r.text
    assert '<span id="btxs">+22gUuFPb2A=</span>' in admin.get(site + "/xx1a.aspx", timeout=120).text
    assert '<span id="btxs">7k85ZUSNmWU=</span>' in admin.get(site + "/xx1a.aspx?=3", timeout=120).text


@pytest.mark.parametrize("page", ["hr", "hr1?=c1", "hr2", "hrsp2", "hrsp4"])
def test_pickers_empty_on_hidden_sql(site, admin, page):
    r = admin.get(site + "/" + page.replace("?", ".aspx?") + ("" if "?" in page else ".aspx"), timeout=120)
    assert r.status_code == 200 and '<span id="Label1"></span>' in r.text
