#!/usr/bin/python3
"""Stand-in for the content file server (RWC FILE SERVER on the FILE tab): an FTP server on this
machine, built on Debian's python3-pyftpdlib, that serves FOLDER's files (read only) under PATH,
the path of the FTP_FILE_SVR_PATH setting, to the user and password pairs the program sends.

    /usr/bin/python3 stubs/ftp_server.py FOLDER [--port 2121] [--path /home/RWC2010B/Contents/ALL_FACTORY_CONTENTS]

Point the program at it with RWC_UTIL.ini, [ENV]:
    FTP_FILE_SVR_PATH=ftp://127.0.0.1:2121/home/RWC2010B/Contents/ALL_FACTORY_CONTENTS/
"""
import argparse
import os
import tempfile

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.filesystems import AbstractedFS
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

# The pairs the program's FTP requests send (file list, sizes and download; file check).
USERS = [("<ftp-user>", "<ftp-password>"), ("FTP_USER_PLACEHOLDER", "FTP_PASSWORD_PLACEHOLDER")]


class LinkFS(AbstractedFS):
    """Lets the served path, a link to the folder, lead out of the server's root."""

    def validpath(self, path):
        return (os.path.abspath(path) + os.sep).startswith(os.path.abspath(self.root) + os.sep)


class Handler(FTPHandler):
    abstracted_fs = LinkFS

    def ftp_SIZE(self, path):
        # Mono's FtpWebRequest asks SIZE without switching to binary first.
        self._current_type = "i"
        return FTPHandler.ftp_SIZE(self, path)


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument("folder")
    ap.add_argument("--host", default="127.0.0.1")
    ap.add_argument("--port", type=int, default=2121)
    ap.add_argument("--path", default="/home/RWC2010B/Contents/ALL_FACTORY_CONTENTS")
    a = ap.parse_args()
    root = tempfile.mkdtemp(prefix="rwc_ftp_")
    served = os.path.join(root, a.path.strip("/"))
    os.makedirs(os.path.dirname(served), exist_ok=True)
    os.symlink(os.path.abspath(a.folder), served)
    auth = DummyAuthorizer()
    for user, password in USERS:
        auth.add_user(user, password, root, perm="elr")
    Handler.authorizer = auth
    FTPServer((a.host, a.port), Handler).serve_forever()


if __name__ == "__main__":
    main()
