#!/usr/bin/env python3
# Stand-in for the sites' PHP web service, which can't be had here: a small HTTP server on
# 127.0.0.1 that answers the calls PHPWebService.MainClass makes, for the auction site
# (ValmeraLister/WS/*.php) and for the shop site (Korisnik.json/, PredmetPaket.xml/, ...).
# It keeps what is posted in a data folder (state.json, pictures under slike/) and answers from it.
#
# Its sign-in is a plain stand-in: a user is found by name and MD5 password, and every later call
# is checked by recomputing LoginString = md5(lower(name) + md5(password) + salt) as the client
# (ValmeraLogin.LoginHelper) computes it. There are no sessions, tokens or rate limits beyond the
# three-failures lock-out the client knows about (15 minutes; kept in memory, so a restart
# clears it).
#
# Seed user (both sites): name "prodavac", password "lozinka1".
#
# Usage: python3 server.py [--port 8765] [--data DIR] [--seed FILE]
#   --port  port on 127.0.0.1 (0 picks a free one; the ready line names it)
#   --data  folder for the kept state and pictures (default ./webservice-data)
#   --seed  first state when the data folder is empty (default seed.json beside this file)
# The client's addresses: server name http://127.0.0.1:<port>/ and picture host
# http://127.0.0.1:<port>/slike/ (both with the trailing slash).
# Python 3 standard library only. SIGTERM or Ctrl-C stops it.

import argparse
import base64
import hashlib
import json
import os
import re
import signal
import threading
import time
import traceback
import uuid
import xml.etree.ElementTree as ET
from datetime import datetime
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qsl, urlsplit
from xml.sax.saxutils import escape

LOGIN_SALT = "<LOGIN_SALT_PLACEHOLDER>"      # the literal of ValmeraLogin.LoginHelper.GetLoginString
PAGE = 20                                      # rows per page of the shop's paged readers
EMPTY_JSON = "[\n  \n]"                        # the shop client's exact "no rows" reply
XML_HEAD = '<?xml version="1.0"?>'             # the client checks for exactly this text
PACKAGE_HEAD = XML_HEAD + '\n<xml encoding="UTF-8"><NewDataSet><WebPackage>'
DEFAULTS = {"i": "0", "f": "0", "b": "0", "s": "", "d": "0001-01-01 00:00:00"}
USER_FIELDS = {"auction": ("userName", "userPasswordMD5"), "shop": ("UserName", "PasswordMD5")}
OWNER = {"auction": "idKorisnikVlasnik", "shop": "IDKorisnikVlasnik"}

LOCK_SECONDS = 15 * 60                         # how long three failed sign-ins lock a name out
failures = {}   # (site, lower-case name) -> (failed sign-ins in a row, time of the last one)


class Fault(Exception):
    """A refused call: answered with this HTTP status and {"error":{"message":...}}."""
    def __init__(self, status, message):
        Exception.__init__(self, message)
        self.status = status


def now():
    return datetime.now().strftime("%Y-%m-%d %H:%M:%S")


def md5hex(text):
    return hashlib.md5(text.encode("utf-8")).hexdigest()


def num(value):
    try:
        return int(float(value))
    except (TypeError, ValueError):
        return 0


def is_true(value):
    return str(value).strip().lower() in ("1", "true")


def field(row, name):
    """A row's value under name, matching the name in any case (as DataRow columns do)."""
    for key, value in row.items():
        if key.lower() == name.lower():
            return value
    return ""


# ----------------------------------------------------------------------------------------------
# The store: per site and table, a list of rows (dicts of text); columns and first rows come from
# the seed, what is posted later is kept in <data>/state.json.

class Store:
    def __init__(self, seed_file, folder):
        with open(seed_file, encoding="utf-8") as f:
            seed = json.load(f)
        self.columns, self.tables = {}, {}
        for site in ("auction", "shop"):
            for table, spec in seed[site].items():
                self.columns[site, table] = [tuple(c.split(":")) for c in spec["columns"].split()]
                self.tables[site, table] = spec["rows"]
        self.pictures = os.path.join(folder, "slike")
        os.makedirs(self.pictures, exist_ok=True)
        self.state_file = os.path.join(folder, "state.json")
        if os.path.exists(self.state_file):
            with open(self.state_file, encoding="utf-8") as f:
                for key, rows in json.load(f).items():
                    self.tables[tuple(key.split("/"))] = rows
        self.save()

    def save(self):
        temporary = self.state_file + ".tmp"
        with open(temporary, "w", encoding="utf-8") as f:
            json.dump({"/".join(key): rows for key, rows in self.tables.items()}, f, ensure_ascii=False, indent=1)
        os.replace(temporary, self.state_file)

    def rows(self, site, table):
        return self.tables[site, table]

    def key(self, site, table):
        return self.columns[site, table][0][0]

    def column(self, site, table, name):
        """The table's own spelling of a column name (posted names may differ in case)."""
        for column, _ in self.columns[site, table]:
            if column.lower() == name.lower():
                return column
        return name

    def kind(self, site, table, name):
        return dict(self.columns[site, table]).get(self.column(site, table, name), "s")

    def complete(self, site, table, row):
        """Every column of the table, in order, with the empty value where the row has none;
        then whatever else was posted with the row."""
        full = {column: row.get(column, DEFAULTS[kind]) for column, kind in self.columns[site, table]}
        full.update((k, v) for k, v in row.items() if k not in full)
        return full

    def merge(self, site, table, base, sent):
        row = self.complete(site, table, base)
        row.update((self.column(site, table, k), v) for k, v in sent.items())
        return row

    def get(self, site, table, id):
        key = self.key(site, table)
        return next((r for r in self.rows(site, table) if num(r[key]) == id and id > 0), None)

    def add(self, site, table, row):
        key = self.key(site, table)
        row[key] = str(max([num(r[key]) for r in self.rows(site, table)] + [0]) + 1)
        self.rows(site, table).append(row)
        return row


# ----------------------------------------------------------------------------------------------
# Reply formats

def xml_row(element, row):
    return "<%s>%s</%s>" % (element, "".join("<%s>%s</%s>" % (k, escape(str(v)), k) for k, v in row.items()), element)


def xml_list(element, rows):
    """The flat DataSet XML the client reads with DataSet.ReadXml and Tables[0]."""
    if not rows:
        return XML_HEAD + "\n<NewDataSet />"
    return XML_HEAD + "\n<NewDataSet>\n" + "".join(xml_row(element, r) + "\n" for r in rows) + "</NewDataSet>"


def xml_package(success, message, parts):
    """The package reply: tables found by name (WebServiceInfo, <site>Predmet, ...)."""
    out = [PACKAGE_HEAD, xml_row("WebServiceInfo", {"isSuccess": "1" if success else "0", "message": message, "description": ""})]
    for wrapper, element, rows in parts:
        if wrapper is None:
            out += [xml_row(element, r) for r in rows]
        elif rows:
            out.append("<%s>%s</%s>" % (wrapper, "".join(xml_row(element, r) for r in rows), wrapper))
    out.append("</WebPackage></NewDataSet></xml>")
    return "\n".join(out)


def json_list(rows):
    if not rows:
        return EMPTY_JSON
    return json.dumps({str(i): r for i, r in enumerate(rows)}, ensure_ascii=False, indent=2)


def xml_answer(text):
    return "text/xml; charset=utf-8", text


def json_answer(value):
    return "application/json; charset=utf-8", value if isinstance(value, str) else json.dumps(value, ensure_ascii=False)


# ----------------------------------------------------------------------------------------------
# Sign-in

def login_string(name, md5_password):
    return md5hex(name.lower() + md5_password.lower() + LOGIN_SALT)


def signed_in(store, site, form):
    """The caller's user row, when IDKorisnik and LoginString are as the client computes them."""
    name, password = USER_FIELDS[site]
    user = store.get(site, "Korisnik", num(form.get("IDKorisnik")))
    if user is None or form.get("LoginString", "").lower() != login_string(user[name], user[password]):
        raise Fault(401, "Neispravni IDKorisnik ili LoginString")
    return user


def first_login(store, site, form):
    """The user's id for Username + MD5Password; 0 when wrong; -2 once three tries in a row failed."""
    name, password = USER_FIELDS[site]
    username, md5_password = form.get("Username", "").strip().lower(), form.get("MD5Password", "").strip().lower()
    count, last = failures.get((site, username), (0, 0.0))
    if count >= 3 and time.time() - last < LOCK_SECONDS:
        return -2
    for user in store.rows(site, "Korisnik"):
        if md5_password and user[name].lower() == username and user[password].lower() == md5_password:
            failures.pop((site, username), None)
            return num(user[store.key(site, "Korisnik")])
    failures[site, username] = (count % 3 + 1, time.time())
    return 0


def owned(store, site, user, table):
    """The user's listings (table Predmet), or the rows of table that belong to them."""
    me = num(user[store.key(site, "Korisnik")])
    listings = [p for p in store.rows(site, "Predmet") if num(p[OWNER[site]]) == me]
    if table == "Predmet":
        return listings
    ids = set(num(p[store.key(site, "Predmet")]) for p in listings)
    parent = store.column(site, table, "idPredmet")
    return [r for r in store.rows(site, table) if num(r[parent]) in ids]


# ----------------------------------------------------------------------------------------------
# Listing packages (both sites): the listing is inserted or updated, and the sets of its child
# rows are replaced by the posted ones; child rows without a stored id get new ids.

def replace_children(store, site, table, listing_id, sent_rows, link):
    """Returns [(posted row, stored row)] in posted order."""
    key, uid = store.key(site, table), store.column(site, table, "uid")
    parent = store.column(site, table, "idPredmet")
    current = [r for r in store.rows(site, table) if num(r[parent]) == listing_id]
    pairs = []
    for sent in sent_rows:
        old = next((r for r in current if num(r[key]) == num(field(sent, key)) > 0), None) \
            or next((r for r in current if field(sent, uid) and r[uid] == field(sent, uid)), None)
        row = store.merge(site, table, old or {}, sent)
        row.update(link)
        row[uid] = row.get(uid) or str(uuid.uuid4())
        if old is None:
            store.add(site, table, row)
        else:
            row[key] = old[key]
            current.remove(old)
            old.clear()
            old.update(row)
            row = old
        pairs.append((sent, row))
    for gone in current:
        store.rows(site, table).remove(gone)
        if table == "Fajl":
            picture = os.path.join(store.pictures, picture_name(site, num(gone[key])))
            if os.path.exists(picture):
                os.remove(picture)
    return pairs


def upsert_listing(store, site, user, sent, is_new):
    """Checks and stores the posted listing; returns (listing row or None, message)."""
    key, owner = store.key(site, "Predmet"), OWNER[site]
    me = num(user[store.key(site, "Korisnik")])
    name = user[USER_FIELDS[site][0]]
    uid = store.column(site, "Predmet", "uid")
    sent_id = num(field(sent, key))
    mine = owned(store, site, user, "Predmet")
    if is_new:
        # a new listing sent again (its reply was lost) updates the one kept under its Uid
        old = next((p for p in mine if field(sent, uid) and p[uid] == field(sent, uid)), None)
    else:
        old = next((p for p in mine if num(p[key]) == sent_id), None)
        if old is None:
            return None, "Predmet %d ne postoji ili nije tvoj" % sent_id
    subgroup = store.get(site, "PodGrupa", num(field(sent, "idPodGrupa")))
    if subgroup is None:
        return None, "Nepostojeća podgrupa %s" % field(sent, "idPodGrupa")
    if not field(sent, "naziv").strip():
        return None, "Predmet nema naziv"
    listing = store.merge(site, "Predmet", old or {}, sent)
    listing.update({owner: str(me), store.column(site, "Predmet", "usernameKorisnikVlasnik"): name,
                    store.column(site, "Predmet", "idGrupa"): subgroup[store.column(site, "PodGrupa", "idGrupa")],
                    store.column(site, "Predmet", "parentNizID"): subgroup[store.column(site, "PodGrupa", "parentNizID")],
                    store.column(site, "Predmet", "parentNizNaziv"): subgroup[store.column(site, "PodGrupa", "parentNizNaziv")],
                    store.column(site, "Predmet", "datumZaDeltu"): now()})
    listing[uid] = listing[uid] or str(uuid.uuid4())
    if site == "shop":
        listing["TimeStamp"] = now()
    if old is None:
        return store.add(site, "Predmet", listing), "OK"
    listing[key] = old[key]
    old.clear()
    old.update(listing)
    return old, "OK"


def mark_main_picture(store, site, listing, files):
    for _, f in files:
        if is_true(field(f, "jeGlavni")):
            listing[store.column(site, "Predmet", "idFajlGlavni")] = f[store.key(site, "Fajl")]
            if site == "auction":
                listing["uidFajlGlavni"] = f["uid"]


# ----------------------------------------------------------------------------------------------
# Auction site (mapValmeraServices): POST form bodies, flat DataSet XML replies

def element_fields(element):
    return {child.tag: child.text or "" for child in element if len(child) == 0}


def auction_list(table, element):
    """Reader of a whole lookup table, or of the caller's own rows of a listing table."""
    def answer(store, request):
        user = signed_in(store, "auction", request.form)
        if table == "Korisnik":
            rows = [user]
        elif table in ("Predmet", "Fajl", "PoljeSemaIzabrano"):
            rows = owned(store, "auction", user, table)
        else:
            rows = store.rows("auction", table)
        return xml_answer(xml_list(element, [store.complete("auction", table, r) for r in rows]))
    return answer


def auction_first_login(store, request):
    return "text/plain; charset=utf-8", str(first_login(store, "auction", request.form))


def auction_max_times(store, request):
    """The newest TimeStampField per lookup table, in the order the client indexes them."""
    signed_in(store, "auction", request.form)
    order = ["Grupa", "PodGrupa", "PoljeVrsta", "PoljeSema", "PoljeSemaVrednost", "PoljeSemaImaVrednost"]
    rows = [{"tabela": t, "maxTime": max([r["timeStampField"] for r in store.rows("auction", t)] + [DEFAULTS["d"]])}
            for t in order]
    return xml_answer(xml_list("MaxTableTimeStamp", rows))


def auction_package_parts(listing, fields, files):
    return [(None, "ValmeraPredmet", [listing]),
            ("ValmeraPoljeSemaIzabranoKolekcija", "ValmeraPoljeSemaIzabrano", fields),
            ("ValmeraFajlKolekcija", "ValmeraFajl", files)]


def auction_upsert(store, request):
    """wsUpsertPredmet.php: XMLString is the package as the client's XmlSerializer wrote it, with its
    root turned into <NewDataSet><WebPackage> (XMLFormat.XmlPrepareForServer)."""
    user = signed_in(store, "auction", request.form)
    try:
        package = ET.fromstring(request.form.get("XMLString", "").strip())
    except ET.ParseError as e:
        raise Fault(400, "XMLString nije ispravan XML: %s" % e)
    if package.tag != "NewDataSet" or package.find("WebPackage/ValmeraPredmet") is None:
        raise Fault(400, "XMLString nije paket <NewDataSet><WebPackage> sa predmetom")
    sent = element_fields(package.find("WebPackage/ValmeraPredmet"))
    sent_files = [element_fields(e) for e in package.iter("ValmeraFajl")]
    sent_fields = [element_fields(e) for e in package.iter("ValmeraPoljeSemaIzabrano")]
    listing, message = upsert_listing(store, "auction", user, sent, num(field(sent, "id")) <= 0)
    if listing is None:
        return xml_answer(xml_package(False, message, auction_package_parts(
            store.merge("auction", "Predmet", {}, sent),
            [store.merge("auction", "PoljeSemaIzabrano", {}, r) for r in sent_fields],
            [store.merge("auction", "Fajl", {}, r) for r in sent_files])))
    id, uid = num(listing["id"]), listing["uid"]
    files = replace_children(store, "auction", "Fajl", id, sent_files,
                             {"idPredmet": str(id), "uidPredmet": uid, "idKorisnik": user["id"]})
    fields = replace_children(store, "auction", "PoljeSemaIzabrano", id, sent_fields,
                              {"idPredmet": str(id), "uidPredmet": uid, "idGrupaPredmet": listing["idGrupa"],
                               "idPodGrupaPredmet": listing["idPodGrupa"], "timeStampField": now()})
    mark_main_picture(store, "auction", listing, files)
    store.save()
    return xml_answer(xml_package(True, "OK", auction_package_parts(
        store.complete("auction", "Predmet", listing),
        [store.complete("auction", "PoljeSemaIzabrano", r) for _, r in fields],
        [store.complete("auction", "Fajl", r) for _, r in files])))


def rate(store, site, user, form):
    """Stores one rating given by the caller for their own listing; returns the refusal or None."""
    listing_id, rated, value = num(form.get("IDPredmet")), num(form.get("IDKorisnikOcenjen")), form.get("Ocena", "").strip()
    listing = next((p for p in owned(store, site, user, "Predmet") if num(p[store.key(site, "Predmet")]) == listing_id), None)
    me = num(user[store.key(site, "Korisnik")])
    if listing is None:
        return "Predmet %s ne postoji ili nije tvoj" % form.get("IDPredmet")
    if value not in ("1", "-1"):
        return "Ocena mora biti 1 ili -1"
    if rated <= 0 or rated == me:
        return "Neispravan korisnik za ocenu"
    id_column = "idPredmet" if site == "auction" else "idPredmetValletor"
    if any(num(o[id_column]) == listing_id and num(o["idKorisnikOcenio"]) == me for o in store.rows(site, "Ocena")):
        return "Predmet je već ocenjen"
    store.add(site, "Ocena", {"ocenaValue": value, "idKorisnikOcenio": str(me), "idKorisnik": str(rated),
                              "komentar": form.get("Komentar", ""), "jeStorniran": "0",
                              "vrstaOcene": form.get("TipOcene", "1"),
                              "idPredmet": str(listing_id) if site == "auction" else "-1",
                              "username": user[USER_FIELDS[site][0]], "predmetNaziv": field(listing, "naziv"),
                              "vrstaPortal": "1" if site == "auction" else "2",
                              "idPredmetValletor": "-1" if site == "auction" else str(listing_id), "datumIVreme": now()})
    store.save()
    return None


def ratings(store, site, form):
    """Ratings given by or to the caller, newer than IDOcena."""
    user = signed_in(store, site, form)
    me, since = num(user[store.key(site, "Korisnik")]), num(form.get("IDOcena"))
    return [store.complete(site, "Ocena", o) for o in store.rows(site, "Ocena")
            if num(o["id"]) > since and me in (num(o["idKorisnikOcenio"]), num(o["idKorisnik"]))]


def auction_ratings(store, request):
    return xml_answer(xml_list("Ocena", ratings(store, "auction", request.form)))


def auction_rate(store, request):
    refusal = rate(store, "auction", signed_in(store, "auction", request.form), request.form)
    errors = "<ErrorResult>%s</ErrorResult>" % escape(refusal) if refusal else ""
    return xml_answer(XML_HEAD + "\n<Result>" + errors + "</Result>")


# ----------------------------------------------------------------------------------------------
# Pictures: multipart upload (WebClient.UploadFile, part "file"), download under slike/

def picture_name(site, id):
    return ("originalslika-%d.jpg" if site == "auction" else "_slika_XL_%d.jpg") % id


def uploaded_file(request):
    boundary = re.search(r'boundary="?([^";]+)"?', request.headers.get("Content-Type", ""))
    if boundary is None:
        raise Fault(400, "Očekuje se multipart/form-data")
    for part in request.body.split(b"--" + boundary.group(1).encode("latin-1"))[1:-1]:
        head, _, data = part.partition(b"\r\n\r\n")
        if b'name="file"' in head:
            return data[:-2] if data.endswith(b"\r\n") else data
    raise Fault(400, "Nedostaje deo \"file\"")


def upload_picture(site, id_parameter):
    def answer(store, request):
        user = signed_in(store, site, request.form)
        id = num(request.form.get(id_parameter))
        picture = next((f for f in owned(store, site, user, "Fajl") if num(f[store.key(site, "Fajl")]) == id), None)
        if picture is None or (site == "auction" and num(picture["idPredmet"]) != num(request.form.get("predmetID"))):
            raise Fault(400, "Slika %d ne pripada tvom predmetu" % id)
        with open(os.path.join(store.pictures, picture_name(site, id)), "wb") as f:
            f.write(uploaded_file(request))
        return "text/plain; charset=utf-8", "OK"
    return answer


def download_picture(store, request, route):
    name = route[len("slike/"):]
    path = os.path.join(store.pictures, name)
    if not re.match(r"^(originalslika-|_slika_XL_)\d+\.jpg$", name) or not os.path.exists(path):
        raise Fault(404, "Nema slike %s" % name)
    with open(path, "rb") as f:
        return "image/jpeg", f.read()


# ----------------------------------------------------------------------------------------------
# Shop site (mapServices): GET with query parameters, JSON replies; the package goes up as
# base64 JSON (Paket) and comes back as XML

def as_text(value, kind):
    """A posted JSON value as the text the shop's rows hold."""
    if value is None:
        return DEFAULTS[kind]
    if isinstance(value, bool):
        return "1" if value else "0"
    if kind == "i" and isinstance(value, (int, float)):
        return str(int(value))
    if kind == "d":
        return str(value).replace("T", " ")[:19]
    return str(value)


def shop_fields(store, table, posted):
    return {store.column("shop", table, k): as_text(v, store.kind("shop", table, k))
            for k, v in (posted or {}).items() if not isinstance(v, (dict, list))}


def shop_list(table):
    def answer(store, request):
        signed_in(store, "shop", request.form)
        return json_answer(json_list([store.complete("shop", table, r) for r in store.rows("shop", table)]))
    return answer


def shop_first_login(store, request):
    return json_answer({"Id": str(first_login(store, "shop", request.form))})


def shop_user(store, request):
    return json_answer(store.complete("shop", "Korisnik", signed_in(store, "shop", request.form)))


def shop_initialization(store, request):
    """Marks the user's lister as started on the site; the client only needs a 2xx reply."""
    user = signed_in(store, "shop", request.form)
    user["DatumInicijalizacije"] = now()
    store.save()
    return json_answer({"Id": user["ID"], "DatumInicijalizacije": user["DatumInicijalizacije"]})


CHILDREN = [("Fajl", "ValletorFajlKolekcija", "ValletorFajl"),
            ("PoljeSemaIzabrano", "ValletorPoljeSemaIzabranoKolekcija", "ValletorPoljeSemaIzabrano"),
            ("Lager", "ValletorLagerKolekcija", "ValletorLager"),
            ("LagerPolja", "ValletorLagerPoljaKolekcija", "ValletorLagerPolja")]


def shop_children(store, listing, table):
    return [r for r in store.rows("shop", table) if num(r["IDPredmet"]) == num(listing["ID"])]


def shop_package_parts(store, listing):
    parts = [(None, "ValletorPredmet", [store.complete("shop", "Predmet", listing)])]
    for table, wrapper, element in CHILDREN:
        parts.append((wrapper, element, [store.complete("shop", table, r) for r in shop_children(store, listing, table)]))
    return parts


def shop_packages(store, request):
    """PredmetPaket.json/: the caller's listings with ID above IDPredmetPrvi, a page at a time."""
    user = signed_in(store, "shop", request.form)
    after = num(request.form.get("IDPredmetPrvi"))
    page = sorted((p for p in owned(store, "shop", user, "Predmet") if num(p["ID"]) > after), key=lambda p: num(p["ID"]))[:PAGE]
    packages = {}
    for i, listing in enumerate(page):
        predmet = store.complete("shop", "Predmet", listing)
        predmet["Timestamp"] = predmet["TimeStamp"]      # ValletorPredmet(Dictionary) reads "Timestamp"
        package = {"ValletorPredmetKolekcija": {"0": {"ValletorPredmet": predmet}}}
        for table, wrapper, element in CHILDREN:
            rows = shop_children(store, listing, table)
            if rows:
                package[wrapper] = {str(j): {element: store.complete("shop", table, r)} for j, r in enumerate(rows)}
        packages[str(i)] = package
    return json_answer(json.dumps(packages, ensure_ascii=False, indent=2) if packages else EMPTY_JSON)


def shop_package(store, request):
    """PredmetPaket.xml/: GET reads one listing (IDPredmet); POST (new) or PUT (edit) stores one."""
    user = signed_in(store, "shop", request.form)
    if request.command == "GET":
        wanted = num(request.form.get("IDPredmet"))
        listing = next((p for p in owned(store, "shop", user, "Predmet") if num(p["ID"]) == wanted), None)
        if listing is None:
            return xml_answer(XML_HEAD + "\n<ValletorWebPackages/>")
        return xml_answer(xml_package(True, "OK", shop_package_parts(store, listing)))
    try:
        package = json.loads(base64.b64decode(request.form.get("Paket", "")).decode("utf-8"))
    except ValueError as e:
        raise Fault(400, "Paket nije base64 JSON: %s" % e)
    sent = shop_fields(store, "Predmet", package.get("ValletorPredmet"))
    listing, message = upsert_listing(store, "shop", user, sent, request.command == "POST")
    if listing is None:
        return xml_answer(xml_package(False, message, [(None, "ValletorPredmet", [store.merge("shop", "Predmet", {}, sent)])]))
    id, uid, stamp = listing["ID"], listing["UID"], now()
    link = {"IDPredmet": id, "UIDPredmet": uid, "TimeStamp": stamp}
    posted = {t: [shop_fields(store, t, r) for r in package.get(w) or []] for t, w, _ in CHILDREN}
    files = replace_children(store, "shop", "Fajl", num(id), posted["Fajl"], dict(link, IDKorisnik=user["ID"]))
    fields = replace_children(store, "shop", "PoljeSemaIzabrano", num(id), posted["PoljeSemaIzabrano"], link)
    stock = replace_children(store, "shop", "Lager", num(id), posted["Lager"], link)
    # stock fields point at their stock row and chosen field by UID (Common.SetAllUID) or by the
    # ids the client had; both now lead to the stored rows
    for column, uid_column, pairs in (("IDLager", "UIDLager", stock), ("IDPoljeSemaIzabrano", "UIDPoljeSemaIzabrano", fields)):
        for row in posted["LagerPolja"]:
            match = next((s for p, s in pairs if row.get(uid_column) and row.get(uid_column) == p.get("UID")), None) \
                or next((s for p, s in pairs if num(row.get(column)) and num(row.get(column)) == num(p.get("ID"))), None)
            if match is not None:
                row[column], row[uid_column] = match["ID"], match["UID"]
    replace_children(store, "shop", "LagerPolja", num(id), posted["LagerPolja"], link)
    mark_main_picture(store, "shop", listing, files)
    store.save()
    return xml_answer(xml_package(True, "OK", shop_package_parts(store, listing)))


def shop_sold(store, request):
    """Korisnik.json/ProdatiPredmeti/: the caller's sold items with ID above IDPrvi, a page at a time."""
    user = signed_in(store, "shop", request.form)
    after = num(request.form.get("IDPrvi"))
    rows = sorted((r for r in store.rows("shop", "PredmetKupljen") if num(r["IDKorisnikVlasnik"]) == num(user["ID"]) and num(r["ID"]) > after),
                  key=lambda r: num(r["ID"]))
    return json_answer(json_list([store.complete("shop", "PredmetKupljen", r) for r in rows[:PAGE]]))


def shop_changed_tables(store, request):
    """Sistem.json/AzuriraneTabele/: per table its newest TimeStamp and its row count."""
    signed_in(store, "shop", request.form)
    tables = ["PodGrupa", "PoljeVrsta", "PoljeSema", "PoljeSemaVrednost", "PoljeSemaImaVrednost",
              "Katalog", "KatalogImaFajl", "FajlGrupa"]
    return json_answer(json_list([{"tabela": t,
                                   "vremePoslednjePromene": max([r["TimeStamp"] for r in store.rows("shop", t)] + ["0000-00-00 00:00:00"]),
                                   "brojSlogova": str(len(store.rows("shop", t)))} for t in tables]))


def shop_sync(store, request):
    """Sistem.json/SyncKolekcija/: id, Uid and TimeStamp of each of the caller's listings."""
    user = signed_in(store, "shop", request.form)
    return json_answer(json_list([{"IDPredmet": p["ID"], "UIDPredmet": p["UID"], "TimeStamp": p["TimeStamp"]}
                                  for p in owned(store, "shop", user, "Predmet")]))


def shop_time(store, request):
    signed_in(store, "shop", request.form)
    return json_answer(json.dumps(now()))


def shop_deleted(store, request):
    """Sistem.json/ObrisaniSlogovi/: rows deleted on the site from the table named by Tabela."""
    signed_in(store, "shop", request.form)
    rows = [r for r in store.rows("shop", "ObrisaniSlogovi") if r["Tabela"] == request.form.get("Tabela")]
    return json_answer(json_list([store.complete("shop", "ObrisaniSlogovi", r) for r in rows]))


def shop_ratings(store, request):
    return json_answer(json_list(ratings(store, "shop", request.form)))


def shop_rate(store, request):
    refusal = rate(store, "shop", signed_in(store, "shop", request.form), request.form)
    if refusal:
        raise Fault(400, refusal)
    return json_answer({"Id": store.rows("shop", "Ocena")[-1]["id"]})


# ----------------------------------------------------------------------------------------------
# Routes: the paths of PHPWebService.ListServices, relative to the server name

WS = "ValmeraLister/WS/"
ROUTES = {
    WS + "wsGetFirstLogin.php": auction_first_login,
    WS + "wsGetKorisnikData.php": auction_list("Korisnik", "ValmeraKorisnik"),
    WS + "wsGetPredmetData.php": auction_list("Predmet", "ValmeraPredmet"),
    WS + "wsGetFajlData.php": auction_list("Fajl", "ValmeraFajl"),
    WS + "wsGetFajlGrupaData.php": auction_list("FajlGrupa", "ValmeraFajlGrupa"),
    WS + "wsGetGrupaData.php": auction_list("Grupa", "ValmeraGrupa"),
    WS + "wsGetPodGrupaData.php": auction_list("PodGrupa", "ValmeraPodGrupa"),
    WS + "wsGetPoljeVrstaData.php": auction_list("PoljeVrsta", "ValmeraPoljeVrsta"),
    WS + "wsGetPoljeSemaData.php": auction_list("PoljeSema", "ValmeraPoljeSema"),
    WS + "wsGetPoljeSemaImaVrednostData.php": auction_list("PoljeSemaImaVrednost", "ValmeraPoljeSemaImaVrednost"),
    WS + "wsGetPoljeSemaVrednostData.php": auction_list("PoljeSemaVrednost", "ValmeraPoljeSemaVrednost"),
    WS + "wsGetPoljeSemaIzabranoData.php": auction_list("PoljeSemaIzabrano", "ValmeraPoljeSemaIzabrano"),
    WS + "wsGetListerConfig.php": auction_list("ListerConfig", "ValmeraListerConfig"),
    WS + "wsGetCene.php": auction_list("Cena", "ValmeraPrice"),
    WS + "wsGetMaxTimeTabela.php": auction_max_times,
    WS + "wsUpsertPredmet.php": auction_upsert,
    WS + "wsUploadPicture.php": upload_picture("auction", "IDSlikaNova"),
    WS + "wsGetOcenaKorisnikData.php": auction_ratings,
    WS + "wsOceniKorisnika.php": auction_rate,

    "PredmetPaket/Inicijalizacija": shop_initialization,
    "Korisnik.json/FirstLogin": shop_first_login,
    "Korisnik.json": shop_user,
    "Korisnik.json/ProdatiPredmeti": shop_sold,
    "FajlGrupa.json": shop_list("FajlGrupa"),
    "PodGrupa.json": shop_list("PodGrupa"),
    "PoljeVrsta.json": shop_list("PoljeVrsta"),
    "PoljeSema.json/Sve": shop_list("PoljeSema"),
    "PoljeSema.json/PoljeSemaVrednostSve": shop_list("PoljeSemaVrednost"),
    "PoljeSema.json/PoljeSemaImaVrednostSve": shop_list("PoljeSemaImaVrednost"),
    "Katalog.json": shop_list("Katalog"),
    "KatalogImaFajl.json": shop_list("KatalogImaFajl"),
    "Lister.json": shop_list("ListerConfig"),
    "Cenovnik.json": shop_list("Cenovnik"),
    "PredmetPaket.json": shop_packages,
    "PredmetPaket.xml": shop_package,
    "Slika": upload_picture("shop", "IDSlika"),
    "Sistem.json/AzuriraneTabele": shop_changed_tables,
    "Sistem.json/SyncKolekcija": shop_sync,
    "Sistem.json/Vreme": shop_time,
    "Sistem.json/ObrisaniSlogovi": shop_deleted,
    "wsGetOcenaKorisnikData.php": shop_ratings,
    "Korisnik/Oceni": shop_rate,
}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"       # lets Mono's "Expect: 100-continue" get its 100 reply

    def do_GET(self):
        url = urlsplit(self.path)
        route = url.path.strip("/")
        length = int(self.headers.get("Content-Length") or 0)
        self.body = self.rfile.read(length) if length else b""
        self.form = dict(parse_qsl(url.query, keep_blank_values=True))
        if self.headers.get("Content-Type", "").startswith("application/x-www-form-urlencoded"):
            self.form.update(parse_qsl(self.body.decode("utf-8", "replace"), keep_blank_values=True))
        status = 200
        try:
            if route.startswith("slike/") and self.command == "GET":
                kind, payload = download_picture(self.server.store, self, route)
            elif route in ROUTES:
                kind, payload = ROUTES[route](self.server.store, self)
            else:
                raise Fault(404, "Nepoznat servis: /%s" % route)
        except Exception as e:
            if not isinstance(e, Fault):
                traceback.print_exc()
            status = getattr(e, "status", 500)
            if route == "PredmetPaket.xml":     # this one's errors are read as XML (XMLServis.HttpPostPut)
                message = "<Odgovor><Greska><message>%s</message></Greska></Odgovor>" % escape(str(e))
                kind, payload = xml_answer(XML_HEAD + "\n" + message)
            else:
                kind, payload = json_answer({"error": {"message": str(e)}})
        data = payload.encode("utf-8") if isinstance(payload, str) else payload
        self.send_response(status)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.send_header("Connection", "close")
        self.end_headers()
        self.wfile.write(data)
        self.close_connection = True

    do_POST = do_PUT = do_GET


def main():
    here = os.path.dirname(os.path.abspath(__file__))
    parser = argparse.ArgumentParser(description="Stand-in for the sites' web service.")
    parser.add_argument("--port", type=int, default=8765)
    parser.add_argument("--data", default=os.path.join(os.getcwd(), "webservice-data"))
    parser.add_argument("--seed", default=os.path.join(here, "seed.json"))
    args = parser.parse_args()
    server = HTTPServer(("127.0.0.1", args.port), Handler)
    server.store = Store(args.seed, args.data)

    def stop(signum, frame):
        threading.Thread(target=server.shutdown).start()
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print("WebService stand-in ready on http://127.0.0.1:%d/ (data in %s)"
          % (server.server_address[1], os.path.abspath(args.data)), flush=True)
    server.serve_forever(poll_interval=0.1)
    server.server_close()


if __name__ == "__main__":
    main()
