# Stand-in for the log server behind MMLog.php.
import email, http.server, sys

class Handler(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        form = email.message_from_bytes(bytes(self.headers) + self.rfile.read(int(self.headers['Content-Length'])))
        part = next(p for p in form.get_payload() if p.get_param('name', header='content-disposition') == 'logfile')
        open(part.get_filename(), 'wb').write(part.get_payload(decode=True))
        self.send_response(200)
        self.end_headers()
        self.wfile.write(b'stored ' + part.get_filename().encode())

server = http.server.HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler)
print(server.server_port, flush=True)
server.serve_forever()
