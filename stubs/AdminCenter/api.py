#!/usr/bin/python3
# Stand-in for the admin center's web API, which quaviVia.ExternalComponents.ServerDatabaseConnection posts to
# (pointed here by ADMIN_CENTER_API_URL=http://127.0.0.1:<port>/). Not the real API: it takes the POST
# {"pool", "name", "attributes"} and calls the stored procedure "name" of the admin-center MariaDB stand-in
# (start-mariadb.sh) with the attributes as its parameters, in order. It answers {"status": "ok", "code": "200",
# "results": [one list of row objects a result set]}; an unknown procedure or a database error answers
# {"status": "error", "code": ..., "message": ...}. The pool (MASTER or SLAVE) is one database here; it holds no
# keys and checks no token. Runs on Debian's python3 (python3-pymysql). It prints its port:
#   stubs/AdminCenter/api.py [port (0 or none: any free)]
import json, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

import pymysql


def call(name, attributes):
    conn = pymysql.connect(host='127.0.0.1', port=3306, user='factory', password='factory', database='admincenter',
                           autocommit=True, cursorclass=pymysql.cursors.DictCursor)
    try:
        with conn.cursor() as cur:
            cur.execute("SELECT COUNT(*) AS n FROM information_schema.routines WHERE routine_schema = DATABASE() "
                        "AND routine_type = 'PROCEDURE' AND routine_name = %s", (name,))
            if cur.fetchone()['n'] == 0:
                return {'status': 'error', 'code': '404', 'message': 'unknown procedure ' + name}
            cur.execute('CALL `%s`(%s)' % (name, ', '.join(['%s'] * len(attributes))), attributes)
            results = []
            while True:
                if cur.description:
                    results.append(list(cur.fetchall()))
                if not cur.nextset():
                    break
            return {'status': 'ok', 'code': '200', 'results': results}
    finally:
        conn.close()


class Handler(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def do_POST(self):
        try:
            request = json.loads(self.rfile.read(int(self.headers.get('Content-Length', 0))))
            answer = call(request['name'], request.get('attributes', []))
        except pymysql.MySQLError as e:
            answer = {'status': 'error', 'code': str(e.args[0]), 'message': str(e.args[-1])}
        except (ValueError, KeyError, TypeError) as e:
            answer = {'status': 'error', 'code': '400', 'message': 'bad request: %r' % e}
        body = json.dumps(answer, default=str).encode()
        self.send_response(200)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 0), Handler)
print(server.server_port, flush=True)
server.serve_forever()
