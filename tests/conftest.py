import os
import signal
import socket
import sqlite3
import subprocess
import time

import pytest
import requests

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
DB = os.path.join(ROOT, "002_BELROTIA", "src", "App_Data", "belrotia.db")
ADMIN = "1|admin|OQA5AA=="  # the level that the admin pages compare with, as they write it


@pytest.fixture(scope="session")
def site():
    s = socket.socket()
    s.bind(("127.0.0.1", 0))
    port = s.getsockname()[1]
    s.close()
    proc = subprocess.Popen(["./start.sh"], cwd=ROOT, env=dict(os.environ, PORT=str(port)), start_new_session=True)
    base = "http://127.0.0.1:%d" % port
    try:
        for _ in range(240):
            try:
                requests.get(base + "/web.config", timeout=60)
                break
            except requests.ConnectionError:
                assert proc.poll() is None, "start.sh stopped"
                time.sleep(0.5)
        yield base
    finally:
        os.killpg(proc.pid, signal.SIGTERM)
        proc.wait(30)


@pytest.fixture
def db(site):
    con = sqlite3.connect(DB)
    yield con
    con.commit()
    con.close()


@pytest.fixture
def admin(site):
    s = requests.Session()
    s.cookies.set("gj", requests.utils.quote(ADMIN))
    return s
