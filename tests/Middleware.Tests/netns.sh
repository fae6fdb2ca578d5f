#!/bin/sh
# Private network namespaces for running several middlewares on one machine (needs root).
# Each middleware N gets namespace PREFIXN, host name middlewareN (its own /etc/hosts through
# ip netns's /etc/netns/PREFIXN/hosts) and address 10.77.0.N on a veth pair to a bridge in
# namespace PREFIXhub. No address outside these namespaces is used.
#   netns.sh up PREFIX COUNT      make the namespaces
#   netns.sh run PREFIX N CMD...  run CMD in namespace N under host name middlewareN
#   netns.sh down PREFIX COUNT    remove them
set -e
op=$1 p=$2; shift 2
case $op in
up)
  ip netns add ${p}hub
  ip -n ${p}hub link add br0 type bridge
  ip -n ${p}hub link set br0 up
  hosts="127.0.0.1 localhost"
  i=1; while [ $i -le $1 ]; do hosts="$hosts
10.77.0.$i middleware$i"; i=$((i+1)); done
  i=1; while [ $i -le $1 ]; do
    ip netns add $p$i
    mkdir -p /etc/netns/$p$i
    printf '%s\n' "$hosts" > /etc/netns/$p$i/hosts
    ip -n ${p}hub link add v$i type veth peer name eth0 netns $p$i
    ip -n ${p}hub link set v$i master br0 up
    ip -n $p$i addr add 10.77.0.$i/24 dev eth0
    ip -n $p$i link set eth0 up
    ip -n $p$i link set lo up
    i=$((i+1))
  done ;;
run)
  n=$1; shift
  # X clients (xvfb-run's display) find its cookie under any host name.
  [ -z "$DISPLAY" ] || { x=$(xauth nlist $DISPLAY | sed 's/^..../ffff/'); echo "$x" | xauth nmerge -; }
  exec ip netns exec $p$n unshare --uts sh -c "hostname middleware$n; exec \"\$@\"" sh "$@" ;;
down)
  i=1; while [ $i -le $1 ]; do
    ip netns del $p$i 2>/dev/null || true
    rm -rf /etc/netns/$p$i
    i=$((i+1))
  done
  ip netns del ${p}hub 2>/dev/null || true
  rmdir /etc/netns 2>/dev/null || true ;;
esac
