import re

import pytest
import requests

SIGN_IN = '<a href="/stubs/signin.aspx">sign in</a>'


def test_products2_count_and_pager(site):
    r = requests.get(site + "/BELROTIA/products2.aspx?=2", timeout=120)
    assert r.status_code == 200
    assert '<span id="spsm">0</span>' in r.text
    assert '<span class="pager">0 | 2/1 <a href="?=1">&laquo;</a> <a href="?=1">&lsaquo;</a></span>' in r.text


def test_products3_nothing_found(site):
    r = requests.get(site + "/BELROTIA/products3.aspx", timeout=120)
    assert '<span id="spsm">0</span>' in r.text and '<span class="pager">0 | 1/1</span>' in r.text
    assert "PABkAGkAdgAgAGMAbABhAHMAcwA9ACIAZwBqAF8AbgBvAGQAYQB0AGUAIgA+AIJm4GVQlvZlomItjUZVwVQ8AC8AZABpAHYAPgA=" in r.text


def test_item_page_breadcrumb_and_cookies(site, db):
    db.execute("insert or replace into category values (201, 'bABiAA===ps1', 'ps0', 'Boots'), (202, 'ps0', '0', 'Shoes')")
    db.commit()
    r = requests.get(site + "/BELROTIA/pshow.aspx?bABiAA%3D%3D=ps1", timeout=120)
    assert '<span id="dqwz"><a href="products2.aspx">home</a> &gt; <a href="?bABiAA%3d%3d=ps0">Shoes</a> &gt; ' \
           '<a href="?bABiAA%3d%3d=bABiAA%3d%3d%3dps1">Boots</a></span>' in r.text
    assert {"QwBqAHMA", "QwBtAGMA", "QwBqAGYA", "QwB4AHQA"} <= set(r.cookies.keys())


def comment(session, site, text):
    url = site + "/BELROTIA/pshow.aspx?cABpAGQA=5"
    page = session.get(url, timeout=120).text
    form = dict(re.findall(r'name="(__\w+)" id="\w+" value="([^"]*)"', page), TextBox1=text, Button1="OK")
    return session.post(url, data=form, timeout=120).text


def test_comment_form(site, visitor):
    assert "PABzAGMAcgBpAHAAdAAgAHQAeQBwAGUAPQAiAHQAZQB4AHQALwBqAGEAdgBhAHMAYwByAGkAcAB0ACIAPgBhAGwAZQByAHQAKAAnALFiSWsM//eLSFF7dkaWRlXOVw5UjVG5cMSLAf8nACkAOwA8AC8AcwBjAHIAaQBwAHQAPgA=" \
        in comment(requests.Session(), site, "nice")
    assert "PABzAGMAcgBpAHAAdAAgAHQAeQBwAGUAPQAiAHQAZQB4AHQALwBqAGEAdgBhAHMAYwByAGkAcAB0ACIAPgBhAGwAZQByAHQAKAAnAPeLk49lUblwxItja4dlAf8nACkAOwA8AC8AcwBjAHIAaQBwAHQAPgA=" \
        in comment(visitor, site, "")
    # the statement that stores it is hidden, so the database refuses it and the page says so
    assert "PABzAGMAcgBpAHAAdAAgAHQAeQBwAGUAPQAiAHQAZQB4AHQALwBqAGEAdgBhAHMAYwByAGkAcAB0ACIAPgBhAGwAZQByAHQAKAAnALFiSWsM/7lwxIsxWSWNAf8nACkAOwA8AC8AcwBjAHIAaQBwAHQAPgA=" \
        in comment(visitor, site, "nice")


def test_category_tree(site):
    r = requests.get(site + "/BELROTIA/_get2.aspx", params={"": "c1", "bABiAA==": "MgA="}, timeout=120)
    assert r.status_code == 200 and '<span id="Label1"></span>' in r.text


ORDER = {"": "MgAwADIA", "cwBoAFQAZQB4AHQAMQA=": "Ann", "cwBoAFQAZQB4AHQAMgA=": "1 Main St", "cwBoAFQAZQB4AHQAMwA=": "2",
         "cwBoAFQAZQB4AHQANQA=": "+86 10-1234", "cwBoAFQAZQB4AHQANAA=": "100000", "YwBvAHUAbgB0AHIAeQA=": "CN",
         "YwBpAHQAeQA=": "BJ", "dAB0AFQAZQB4AHQAMQA=": "door", "ZABkAFQAZQB4AHQAOQA=": "fast"}


def test_order(site, visitor):
    # the order's statement is hidden and refused, so no notice mail goes out
    url = site + "/BELROTIA/admin2_mjsc.aspx"
    assert visitor.post(url, data=ORDER, timeout=120).text == "PQA9AA==PQA9AA==MgAwADIAPQA9AA=="
    assert visitor.post(url, data={"": "R&D"}, timeout=120).text == "PQA9AA==PQA9AA==R&amp;DPQA9AA=="
    assert visitor.post(url, data=dict(ORDER, **{"cwBoAFQAZQB4AHQANQA=": "call me"}), timeout=120).text.endswith("PQA9AA==MAA=PQA9AA==")
    assert requests.post(url, data={}, timeout=120).text == "DQAKAB1Sy1kWUzFZJY0CMA==PQA9AA==PQA9AA==MAA=PQA9AA=="


def test_profile(site, visitor):
    url = site + "/BELROTIA/admin2_mzlc.aspx"
    assert requests.post(url, data={"": "NQA="}, timeout=120).text == SIGN_IN
    r = visitor.post(url, data={"": "NQA=", "YwBvAHUAbgB0AHIAeQA=": "CN", "YwBpAHQAeQA=": "BJ"}, timeout=120)
    assert r.text == "password: 6 to 20 charactersPQA9AA==PQA9AA==MAA=PQA9AA=="


def test_payment_page(site, visitor):
    url = site + "/BELROTIA/mzf1.aspx"
    assert requests.get(url, timeout=120).text.startswith(SIGN_IN)
    r = visitor.post(url + "?=1", data={"": "NwA="}, timeout=120)
    assert '<a href="products2.aspx">products2</a>' in r.text
    assert '<span id="bank">NwA=PAAvAHMAcABhAG4APgAm' in r.text


@pytest.mark.parametrize("page,answer", [("notify_url1", "ZmFpbA=="), ("notify_url2", "ZmFpbA==")])
def test_notify_refused(site, visitor, page, answer):
    assert visitor.post(site + "/" + page + ".aspx", data={"out_trade_no": "1"}, timeout=120).text == answer
    assert visitor.post(site + "/" + page + ".aspx", timeout=120).text == "bm8gbm90aWZ5"


@pytest.mark.parametrize("page", ["return_url1", "return_url2"])
def test_return_refused(site, visitor, page):
    assert visitor.get(site + "/" + page + ".aspx?out_trade_no=1", timeout=120).text == "jJrBizFZJY0="


def test_callbacks_need_sign_in(site):
    for page in ["notify_url1", "notify_url2", "return_url1", "return_url2", "Receive"]:
        assert requests.get(site + "/" + page + ".aspx", timeout=120).text == SIGN_IN
