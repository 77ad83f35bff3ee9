import os
import signal
import socket
import sqlite3
import subprocess
import time

import pytest
import requests

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
DB = os.path.join(ROOT, "BELROTIA", "App_Data", "belrotia.db")
LEVEL = "OQA5AA=="  # the level that the admin pages compare with, as they write it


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


def signed_in(site, uid, name, level):
    s = requests.Session()
    r = s.get(site + "/stubs/signin.aspx", params={"id": uid, "name": name, "level": level}, timeout=120)
    assert "signed in" in r.text
    return s


@pytest.fixture
def admin(site):
    return signed_in(site, "1", "admin", LEVEL)


@pytest.fixture
def visitor(site):
    return signed_in(site, "7", "ann", "0")


@pytest.fixture(scope="session")
def rules(site, tmp_path_factory):
    """Calls MELTEBEX's static methods through tests/Rules.cs: rules([("GJ_Yz.IsNumeric", "12"), ...])."""
    exe = str(tmp_path_factory.mktemp("rules") / "rules.exe")
    bin_ = os.path.join(ROOT, "BELROTIA", "bin")
    subprocess.run(["mcs", "-nologo", "-out:" + exe, "-r:" + os.path.join(bin_, "MELTEBEX.dll"),
                    os.path.join(ROOT, "tests", "Rules.cs")], check=True)

    def call(calls):
        out = subprocess.run(["mono", exe], input="".join("\t".join(c) + "\n" for c in calls), text=True,
                             capture_output=True, check=True, env=dict(os.environ, MONO_PATH=bin_)).stdout
        return out.split("\n")[:len(calls)]
    return call
