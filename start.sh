#!/bin/sh
# Starts JYNetConfig on $DISPLAY against two stand-in modules (stubs/JYDevice), as root, inside a
# private network namespace: the PC side eth0 192.168.1.100/24 with a default route, its veth peer
# eth1 in a namespace of its own holding the modules 192.168.1.201 (JW0001) and 192.168.1.202
# (JM0002). Nothing leaves the namespace; the stand-ins end when the program does.
set -eu
cd "$(dirname "$0")"
dotnet build JYNetConfig.sln
exec unshare -n sh -eu -c '
  ip link set lo up
  ip link add eth0 type veth peer name eth1
  ip addr add 192.168.1.100/24 dev eth0
  ip link set eth0 up
  ip route add default dev eth0
  unshare -n sh -eu -c "
    while ! ip link show eth1 >/dev/null 2>&1; do sleep 0.1; done
    ip link set lo up
    ip addr add 192.168.1.201/24 dev eth1
    ip addr add 192.168.1.202/24 dev eth1
    ip link set eth1 up
    ip route add default dev eth1
    exec mono stubs/JYDevice/bin/Debug/net48/JYDevice.exe 192.168.1.201=JW0001 192.168.1.202=JM0002
  " &
  modules=$!
  echo "stand-in modules: pid $modules (nsenter -t $modules -n ... enters their side)"
  while [ "$(readlink /proc/$modules/ns/net)" = "$(readlink /proc/$$/ns/net)" ]; do sleep 0.1; done
  ip link set eth1 netns $modules
  sleep 1
  status=0
  mono 003_JYNetConfig/bin/Debug/net48/JYNetConfig.exe || status=$?
  kill $modules
  exit $status
'
