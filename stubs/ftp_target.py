#!/usr/bin/python3
# Stand-in for the controller's FTP server (not the controller itself): serves a folder laid out
# as the controller's, with the credentials the program sends, using Debian's python3-pyftpdlib.
# usage: ftp_target.py [FOLDER] [--host 127.0.0.1] [--port 21] [--user U] [--password P] [--pidfile F]
# The pid file is written once the port is bound; stop with: kill $(cat PIDFILE)
import argparse, os, signal, sys, warnings
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.filesystems import AbstractedFS
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

# folders the program reads or writes on the controller (GetLogicPrjManager, Ftp, Sync, Modbus)
LAYOUT = ["data/program", "data/retained", "data/delayed", "data/user", "data/transfer/images",
          "data/service", "data/configuration", "data/plc_current/Customer/images",
          "data/plc_current/Customer/bitmaps", "data/plc_current/GF_VEDO_SL_70CT"]


class ControllerFS(AbstractedFS):
    """LIST as the controller gives it: a 'total' line, then 'perms links size date name' with the
    name at column 39 (Ftp.listDir cuts there, leggiCartellaHmi takes the 7th field on)."""

    def format_list(self, basedir, listing, ignore_err=True):
        yield b"total %d\r\n" % len(listing)
        for line in super().format_list(basedir, listing, ignore_err):
            perms, links, _owner, _group, rest = line.split(None, 4)
            size, tail = rest.split(b" ", 1)
            yield b"%s %4s %9s %s" % (perms, links, size, tail)


def main():
    p = argparse.ArgumentParser(description="FTP stand-in for the x850 controller")
    p.add_argument("folder", nargs="?", default="/tmp/cfgx850_target")
    p.add_argument("--host", default="127.0.0.1")
    p.add_argument("--port", type=int, default=21)
    # the program logs in with VarPublic.defaultValueUser / defaultValuePassword
    p.add_argument("--user", default="anonymous")
    p.add_argument("--password", default="")
    p.add_argument("--pidfile", default="/tmp/cfgx850_ftp.pid")
    a = p.parse_args()

    root = os.path.abspath(a.folder)
    for d in LAYOUT:
        os.makedirs(os.path.join(root, d), exist_ok=True)

    auth = DummyAuthorizer()
    if a.user == "anonymous":
        warnings.simplefilter("ignore", RuntimeWarning)  # write rights for anonymous, as the controller
        auth.add_anonymous(root, perm="elradfmwMT")
    else:
        auth.add_user(a.user, a.password, root, perm="elradfmwMT")
    handler = FTPHandler
    handler.authorizer = auth
    handler.abstracted_fs = ControllerFS
    handler.banner = "x850 controller stand-in"
    server = FTPServer((a.host, a.port), handler)
    with open(a.pidfile, "w") as f:
        f.write("%d\n" % os.getpid())
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    try:
        server.serve_forever()
    finally:
        if os.path.exists(a.pidfile):
            os.remove(a.pidfile)


if __name__ == "__main__":
    sys.exit(main())
