#!/usr/bin/env python3
"""Stands in for the web shop's order service that frmSoapApp and frmSoapAppFatura call
(PropX.SoapUrl): an HTTP server on 127.0.0.1.

    python3 webshop.py PORT [ORDERS_FILE]

Each POST carries a SOAP envelope whose <datetime> holds a date (YYYY-M-D). The answer is a SOAP
envelope with every <order> of the orders file (orders.xml beside this script, read on every
request) whose Date_Time is later than that date, in the elements frmSoapApp.ParseAndLoadXml reads.
An envelope without a readable date gets a SOAP fault.
"""
import datetime
import os
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

ORDERS = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "orders.xml")


class WebShop(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            asked = next(e.text for e in ET.fromstring(body).iter() if e.tag.rsplit("}", 1)[-1] == "datetime")
            since = datetime.datetime.strptime(asked.strip(), "%Y-%m-%d")
        except Exception as ex:
            self.answer(500, "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>%s</faultstring></soap:Fault>" % escape("no date in <datetime>: %r" % ex))
            return
        orders = [o for o in ET.parse(ORDERS).getroot().iter("order")
                  if datetime.datetime.strptime(o.findtext("Date_Time"), "%Y-%m-%d %H:%M:%S") > since]
        self.answer(200, '<getOrderResponse xmlns="http://tempuri.org/"><orders>%s</orders></getOrderResponse>'
                    % "".join(ET.tostring(o, encoding="unicode") for o in orders))

    def answer(self, status, body):
        data = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
                "<soap:Body>%s</soap:Body></soap:Envelope>" % body).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


print("listening on 127.0.0.1:%s" % sys.argv[1], flush=True)
ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), WebShop).serve_forever()
