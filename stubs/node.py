#!/usr/bin/env python3
"""CMS-2 node stand-in for the Feanor Manager (not the real device).

A plain stand-in that lets the program's node jobs run: one node per loopback address, listening
on port 80 (settings, RS485 relay, reboot, shutdown, status page) and 8080 (power-supply socket).
It stores what it is sent, answers "OK", and emulates the chamber controller behind the RS485 port
well enough for the Manager's RS485 window. Its state shows on the status page.

    python3 stubs/node.py [--rs485-address 01] ADDRESS...     (e.g. 127.0.0.2 127.0.0.3)
"""
import argparse
import html
import http.server
import re
import threading


class Controller:
    """The chamber controller: mode, set points and limits, and program state."""

    def __init__(self, address):
        self.address = address
        self.mode = 'OFF'
        self.temperature = ('23.0', '100.0', '-40.0')
        self.humidity = ('50.0', '100.0', '0.0')
        self.program = ''

    def answer(self, address, command):
        if address != self.address:
            return 'NA:ADDR_ERR'
        plain = re.sub(r',\s*', ',', command.strip())
        limits = re.match(r'(TEMP|HUMI),S(-?[\d.,]+) H(-?[\d.,]+) L(-?[\d.,]+)$', plain)
        program = re.match(r'PRGM,RUN,RAM :(\d+),STEP1$', plain)
        if plain == 'MON?':
            humidity = self.humidity[0] if self.humidity else '0.0'
            return '%s,%s,%s,0' % (self.temperature[0], humidity, self.mode)
        if limits and limits.group(1) == 'TEMP':
            self.temperature = limits.groups()[1:]
        elif limits:
            self.humidity = limits.groups()[1:]
        elif plain == 'HUMI,SOFF':
            self.humidity = None
        elif plain in ('MODE,CONSTANT', 'MODE,STANDBY', 'MODE,OFF'):
            self.mode, self.program = plain[5:], ''
        elif program:
            self.mode, self.program = 'RUN', 'program %s step 1' % program.group(1)
        elif plain in ('PRGM,PAUSE', 'PRGM,CONTINUE') and self.program:
            self.mode = 'PAUSE' if plain == 'PRGM,PAUSE' else 'RUN'
        elif plain == 'PRGM,END,STANDBY':
            self.mode, self.program = 'STANDBY', ''
        else:
            return 'NA:CMD_ERR'
        return 'OK:' + command.strip()


class Node:
    def __init__(self, address, rs485_address):
        self.address = address
        self.lock = threading.Lock()
        self.settings = {}  # interval, datetime, socket: the values last sent
        self.sensors = {}  # ID: enabled, apply calibration, c0..c3
        self.reboots = self.shutdowns = 0
        self.controller = Controller(rs485_address)

    def post(self, body):
        rs485 = re.match(r'<RS485>,(\w*),(.*?)\r?\n?</RS485>$', body, re.S)
        if rs485:
            return self.controller.answer(rs485.group(1), rs485.group(2))
        setting = re.match(r'<(interval|datetime|socket|sensor)>,(.*),</\1>$', body, re.S)
        if not setting:
            return 'ERROR'
        values = setting.group(2).split(',')
        if setting.group(1) == 'sensor':
            self.sensors[values[0]] = values[1:]
        else:
            self.settings[setting.group(1)] = ','.join(values)
        return 'OK'

    def get(self, path):
        if path == 'reboot':
            self.reboots += 1
            return 'OK'
        if path == 'shutdown':
            self.shutdowns += 1
            return 'OK'
        if path == 'status':
            return self.status_page()
        return None

    def status_page(self):
        rows = [('Address', self.address)] + sorted(self.settings.items())
        rows += [('Sensor ' + sensor, ','.join(values)) for sensor, values in sorted(self.sensors.items())]
        controller = self.controller
        rows += [('RS485 address', controller.address), ('Mode', controller.mode), ('Program', controller.program),
                 ('Temperature S H L', ' '.join(controller.temperature)),
                 ('Humidity S H L', ' '.join(controller.humidity) if controller.humidity else 'off'),
                 ('Reboots', self.reboots), ('Shutdowns', self.shutdowns)]
        cells = ''.join('<tr><td>%s</td><td>%s</td></tr>' % (html.escape(str(k)), html.escape(str(v))) for k, v in rows)
        return '<html><head><title>CMS-2 node %s</title></head><body><table>%s</table></body></html>' % (self.address, cells)


class Handler(http.server.BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def reply(self, text):
        if text is None:
            self.send_error(404)
            return
        data = text.encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'text/html' if text.startswith('<html>') else 'text/plain')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        with self.server.node.lock:
            self.reply(self.server.node.get(self.path.strip('/')))

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')
        with self.server.node.lock:
            self.reply(self.server.node.post(body))

    def log_message(self, format, *args):
        pass


def main():
    parser = argparse.ArgumentParser(description='CMS-2 node stand-in for the Feanor Manager')
    parser.add_argument('--rs485-address', default='01')
    parser.add_argument('addresses', nargs='+')
    arguments = parser.parse_args()
    servers = []
    for address in arguments.addresses:
        node = Node(address, arguments.rs485_address)
        for port in (80, 8080):
            server = http.server.ThreadingHTTPServer((address, port), Handler)
            server.daemon_threads = True
            server.node = node
            servers.append(server)
    for server in servers[1:]:
        threading.Thread(target=server.serve_forever, daemon=True).start()
    print('CMS-2 node stand-in on %s, ports 80 and 8080' % ' '.join(arguments.addresses), flush=True)
    servers[0].serve_forever()


if __name__ == '__main__':
    main()
