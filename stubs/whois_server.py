#!/usr/bin/env python3
"""STAND-IN for a whois server (RFC 3912), so that queries run without the internet.

Listens on TCP port 43 of a loopback address, reads one query line and answers from a data file
of registered domains: records separated by blank lines, each holding a "Domain Name:" line. A
registered domain gets its record (which may carry a "Whois Server: <host>" referral line); any
other domain gets "No match for <domain>". Start it as root (port 43):

    python3 stubs/whois_server.py --bind 127.0.0.1 --data stubs/whois_registry.txt
"""
import argparse
import socketserver


def load_records(path):
    records = {}
    with open(path, encoding="utf-8") as data:
        for block in data.read().split("\n\n"):
            for line in block.splitlines():
                key, _, value = line.partition(":")
                if key.strip().lower() == "domain name":
                    records[value.strip().lower()] = block.strip()
    return records


def answer(records, query):
    domain = query.strip().lower()
    if domain in records:
        return records[domain].replace("\n", "\r\n") + "\r\n"
    return 'No match for "%s".\r\n' % domain.upper()


def main():
    parser = argparse.ArgumentParser(description="whois server stand-in")
    parser.add_argument("--bind", default="127.0.0.1")
    parser.add_argument("--port", type=int, default=43)
    parser.add_argument("--data", required=True)
    args = parser.parse_args()
    records = load_records(args.data)

    class Handler(socketserver.StreamRequestHandler):
        def handle(self):
            query = self.rfile.readline().decode("utf-8", "replace")
            self.wfile.write(answer(records, query).encode("utf-8"))

    socketserver.ThreadingTCPServer.allow_reuse_address = True
    with socketserver.ThreadingTCPServer((args.bind, args.port), Handler) as server:
        print("whois stand-in on %s:%d, %d records" % (args.bind, args.port, len(records)), flush=True)
        server.serve_forever()


if __name__ == "__main__":
    main()
