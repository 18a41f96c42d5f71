#!/usr/bin/env bash
# Makes the test CSD used by the CFDI tests (not a SAT certificate): an RSA 2048 key, a self-signed
# certificate in DER (.cer) whose serial number reads as the 20-digit certificate number
# 30001000000500000001 and whose subject carries the seeded branch's RFC (x500UniqueIdentifier),
# and the key as encrypted PKCS#8 in DER (.key) with password 12345678a, as the SAT issues them.
set -e
cd "$(dirname "$0")"
openssl req -x509 -newkey rsa:2048 -nodes -keyout llave.pem -outform DER -out prueba.cer -days 3650 \
  -set_serial 0x3330303031303030303030353030303030303031 \
  -subj "/CN=EMPRESA DE PRUEBA/name=EMPRESA DE PRUEBA/O=EMPRESA DE PRUEBA/x500UniqueIdentifier=EKU9003173C9 \/ XAXX010101000/serialNumber= \/ XAXX010101HNEXXXA4/OU=PRUEBA"
openssl pkcs8 -topk8 -v2 des3 -in llave.pem -outform DER -out prueba.key -passout pass:12345678a
rm -f llave.pem
