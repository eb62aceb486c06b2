#!/usr/bin/env python3
# Stand-in for the X3 camera's firmware app (com.brivedor.firmware), started by the adb stand-in on
# "am start -n com.brivedor.firmware/.MainActivity --es listen_ip <ip>" (inside the tethered
# network's namespace, see tether.sh). Not the firmware: it lets the station's code run.
#   firmware.py <station ip> <device folder> [port (9090)]
# It connects back to the station and serves quabeNor.DeviceConfig.SocketConfig's link (framing
# at the top of SocketConfig.cs): Config is written to <folder>/config.txt, EventTest reports the
# wires raised since the last test (<folder>/wires, kept by an X2Device programmer run on the same
# folder; none: no wire) and the GPS line of <folder>/gps.txt (none: no GPS), Exit closes the link. It streams its
# two cameras (MPEG-TS made by ffmpeg) to whoever connects to its tethered address on 9000
# (camera 0) and 9001 (camera 1), and writes each camera's focus values ("max|selected") to
# fs/sdcard/brivedor/camera0|1. It ends when stopped or when its device folder is gone.
import os, socket, struct, subprocess, sys, threading, time

station, folder = sys.argv[1], sys.argv[2]
port = int(sys.argv[3]) if len(sys.argv) > 3 else 9090

def answer(conn, command, payload):
    conn.sendall(struct.pack('<Bi', command, len(payload)) + payload)

def read(conn, count):
    data = b''
    while len(data) < count:
        chunk = conn.recv(count - len(data))
        if not chunk:
            return None
        data += chunk
    return data

def link():
    for _ in range(120):
        try:
            conn = socket.create_connection((station, port), timeout=5)
            break
        except OSError:
            time.sleep(0.5)
    else:
        print('station not found on %s:%d' % (station, port), flush=True)
        return
    conn.settimeout(None)
    print('connected to %s:%d' % (station, port), flush=True)
    with conn:
        while True:
            header = read(conn, 5)
            if header is None:
                break
            command, length = struct.unpack('<Bi', header)
            payload = read(conn, length) or b''
            print('station: command %d' % command, flush=True)
            if command == 3:  # Config
                with open(os.path.join(folder, 'config.txt'), 'wb') as f:
                    f.write(payload)
            if command == 2:  # EventTest: the wires seen, then the GPS line
                gps, wires = os.path.join(folder, 'gps.txt'), os.path.join(folder, 'wires')
                line = open(gps, 'rb').read().strip() if os.path.exists(gps) else b''
                seen = int(open(wires).read()) if os.path.exists(wires) else 0
                if seen:
                    os.remove(wires)
                answer(conn, command, bytes([0, seen]) + line)
            else:
                answer(conn, command, b'\0')
            if command == 101:  # Exit
                break
    print('link closed', flush=True)

def camera(address, number):
    # One encoder runs all along, as the camera's; each client gets the live picture from where it is.
    clients = []
    def accept(server):
        while True:
            client = server.accept()[0]
            client.settimeout(2)  # a client that stops reading is dropped
            clients.append(client)
    server = socket.socket()
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind((address, 9000 + number))
    server.listen(4)
    threading.Thread(target=accept, args=(server,), daemon=True).start()
    encoder = subprocess.Popen(['ffmpeg', '-hide_banner', '-loglevel', 'error', '-re', '-f', 'lavfi',
                                '-i', 'testsrc2=size=640x360:rate=15', '-vf',
                                "drawtext=text='CAM %d':fontsize=48:fontcolor=white:x=20:y=20" % number,
                                '-c:v', 'mpeg2video', '-q:v', '4', '-g', '5', '-flush_packets', '1', '-f', 'mpegts', 'pipe:1'],
                               stdin=subprocess.DEVNULL, stdout=subprocess.PIPE)
    while True:
        data = encoder.stdout.read1(188 * 7)
        if not data:
            return
        for client in list(clients):
            try:
                client.sendall(data)
            except OSError:
                clients.remove(client)
                client.close()

# The camera's own address on the link to the station (no packet is sent to learn it).
probe = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
probe.connect((station, port))
address = probe.getsockname()[0]
probe.close()
params = os.path.join(folder, 'fs', 'sdcard', 'brivedor')
os.makedirs(params, exist_ok=True)
for number, values in ((0, '812.5|790.25'), (1, '640.75|633.5')):
    with open(os.path.join(params, 'camera%d' % number), 'w') as f:
        f.write(values)
    threading.Thread(target=camera, args=(address, number), daemon=True).start()
threading.Thread(target=link, daemon=True).start()
while os.path.isdir(folder):
    time.sleep(1)
