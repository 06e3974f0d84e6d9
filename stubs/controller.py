#!/usr/bin/env python3
"""Stand-in for the instrument controller, a device these machines do not have.

Listens for TCP on 127.0.0.1 (port from the first argument, default 5525), prints each command
line it gets and answers "OK " and the command. "assert TEXT" also sends TEXT as one UDP datagram
to the client's address at the assert port (second argument, default 9000); "bye" closes the
connection. It serves one connection after another until Ctrl+C.
"""
import socket
import socketserver
import sys

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 5525
ASSERT_PORT = int(sys.argv[2]) if len(sys.argv) > 2 else 9000


class Controller(socketserver.StreamRequestHandler):
    def handle(self):
        udp = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
        for raw in self.rfile:
            command = raw.decode("ascii", "replace").rstrip("\r\n")
            print(command, flush=True)
            if command == "bye":
                break
            if command.startswith("assert "):
                udp.sendto(command[7:].encode("ascii"), (self.client_address[0], ASSERT_PORT))
            self.wfile.write(("OK " + command + "\n").encode("ascii"))
        udp.close()


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    with Server(("127.0.0.1", PORT), Controller) as server:
        print("controller stand-in on 127.0.0.1:%d, assertions to port %d" % (PORT, ASSERT_PORT), flush=True)
        try:
            server.serve_forever()
        except KeyboardInterrupt:
            pass
