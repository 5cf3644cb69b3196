"""Part of the stand-in for Windows' account commands (stubs/net, stubs/wmic): keeps the local
accounts in one JSON file named by STUB_ACCOUNTS (unset: a file in the temp folder). A new file
starts like a fresh Windows machine."""
import json
import os
import sys
import tempfile

FILE = os.environ.get("STUB_ACCOUNTS") or os.path.join(tempfile.gettempdir(), "lusrmgr-accounts.json")


def load():
    if not os.path.exists(FILE):
        return {"users": {"Administrator": {}, "Guest": {}},
                "groups": {"Administrators": ["Administrator"], "Users": [], "Guests": ["Guest"]}}
    with open(FILE) as f:
        return json.load(f)


def save(accounts):
    with open(FILE, "w") as f:
        json.dump(accounts, f, indent=1)


def fail(message):
    sys.stderr.write(message + "\n")
    sys.exit(2)
