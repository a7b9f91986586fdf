#!/usr/bin/env python3
"""STAND-IN for the FreshBooks API 2.1, which can't be had here: XML over HTTP POST, the API token as Basic auth.

Usage: server.py PORT TOKEN [ACCOUNT.json]
Serves http://127.0.0.1:PORT/api/2.1/xml-in from the account data file (account.json beside this file by
default), read at every request: staff.current, client.list, project.list (client_id filter, empty for the
projects with no client), task.list (project_id filter), time_entry.create, whose entries are kept in
memory and printed, one JSON line each (an entry for a task or project that the account lacks fails), and
time_entry.list (date_from and date_to filters), the newest entry first.
A wrong token gets 401.
"""
import base64
import json
import os
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

NS = "http://www.freshbooks.com/api/"
PORT, TOKEN = int(sys.argv[1]), sys.argv[2]
DATA = sys.argv[3] if len(sys.argv) > 3 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "account.json")
entries = []


def element(parent, tag, fields):
    node = ET.SubElement(parent, tag)
    for key, value in fields.items():
        ET.SubElement(node, key).text = str(value)
    return node


def listing(response, tag, items):
    node = ET.SubElement(response, tag + "s", page="1", per_page="100", pages="1", total=str(len(items)))
    for item in items:
        element(node, tag, item)


def answer(request, account):
    method = request.get("method")
    response = ET.Element("response", xmlns=NS, status="ok")
    if method == "staff.current":
        element(response, "staff", account["staff"])
    elif method == "client.list":
        listing(response, "client", account["clients"])
    elif method == "project.list":
        client = request.findtext("client_id")
        listing(response, "project", [p for p in account["projects"] if client is None or str(p["client_id"]) == client])
    elif method == "task.list":
        project = request.findtext("project_id")
        tasks = [t for t in account["tasks"] if project is None or int(project) in t["project_ids"]]
        listing(response, "task", [{"task_id": t["task_id"], "name": t["name"]} for t in tasks])
    elif method == "time_entry.create":
        entry = {child.tag: child.text or "" for child in request.find("time_entry")}
        if int(entry["task_id"]) not in [t["task_id"] for t in account["tasks"]] or \
                int(entry["project_id"]) not in [p["project_id"] for p in account["projects"]]:
            response.set("status", "fail")
            ET.SubElement(response, "error").text = "Invalid task or project."
        else:
            entry["time_entry_id"] = len(entries) + 1
            entries.append(entry)
            print(json.dumps(entry), flush=True)
            ET.SubElement(response, "time_entry_id").text = str(entry["time_entry_id"])
    elif method == "time_entry.list":
        first, last = request.findtext("date_from") or "", request.findtext("date_to") or "9999"
        clients = {p["project_id"]: p["client_id"] or 0 for p in account["projects"]}
        listing(response, "time_entry", [dict(e, client_id=clients.get(int(e["project_id"]), 0))
                                         for e in reversed(entries) if first <= e["date"] <= last])
    else:
        response.set("status", "fail")
        ET.SubElement(response, "error").text = "Unknown method."
    return response


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        if self.path != "/api/2.1/xml-in":
            return self.send_error(404)
        auth = self.headers.get("Authorization", "")
        token = base64.b64decode(auth[6:]).decode().split(":")[0] if auth.startswith("Basic ") else None
        if token != TOKEN:
            return self.send_error(401)
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        with open(DATA, encoding="utf-8") as f:
            account = json.load(f)
        xml = ET.tostring(answer(ET.fromstring(body.lstrip(b"\xef\xbb\xbf")), account), encoding="utf-8", xml_declaration=True)
        self.send_response(200)
        self.send_header("Content-Type", "application/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(xml)))
        self.end_headers()
        self.wfile.write(xml)

    def log_message(self, format, *args):
        sys.stderr.write("%s\n" % (format % args))


if __name__ == "__main__":
    print("FreshBooks stand-in at http://127.0.0.1:%d/api/2.1/xml-in" % PORT, flush=True)
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
