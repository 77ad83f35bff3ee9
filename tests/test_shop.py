import re

import requests


def test_products2_count_and_pager(site):
    r = requests.get(site + "/BELROTIA/products2.aspx?=2", timeout=120)
    assert r.status_code == 200
    assert '<span id="spsm">0</span>' in r.text
    assert '<span class="pager">0 | 2/1 <a href="?=1">' in r.text
