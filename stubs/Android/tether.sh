#!/usr/bin/env bash
# Stand-in for the X3 camera's USB tethered network (RNDIS), made on this machine: a veth pair
# whose PC end "usb0" (10.254.42.1/24) stays here and whose camera end (10.254.42.129, the
# CameraIPX3 setting) lives in the network namespace "x3camera", where the adb stand-in starts the
# firmware stand-in. A route via the camera on usb0 gives the interface the camera as its gateway,
# as the camera's DHCP does; it covers only the camera's own subnet 10.254.43.0/24, which exists
# nowhere else, so nothing leaves the machine. Root; idempotent: bash stubs/Android/tether.sh
set -e
ns=x3camera
ip netns list | grep -qw "$ns" || ip netns add "$ns"
if ! ip link show usb0 >/dev/null 2>&1; then
  ip link add usb0 type veth peer name rndis0 netns "$ns"
fi
ip addr replace 10.254.42.1/24 dev usb0
ip link set usb0 up
ip netns exec "$ns" ip addr replace 10.254.42.129/24 dev rndis0
ip netns exec "$ns" ip addr replace 10.254.43.1/24 dev lo
ip netns exec "$ns" ip link set lo up
ip netns exec "$ns" ip link set rndis0 up
ip route replace 10.254.43.0/24 via 10.254.42.129 dev usb0
