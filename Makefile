src/bin/Program.dll: src/*.cs stubs/*.cs
	mkdir -p src/bin
	mcs -t:library -out:$@ -nowarn:436 -r:System.Web -r:System.Configuration -r:System.Data -r:Mono.Data.Sqlite $^

src/App_Data/wlys.db: src/App_Data/xhtx_qkh.sql
	sqlite3 $@ < $<

run: src/bin/Program.dll src/App_Data/wlys.db
	nginx -p $(CURDIR)/ -c nginx.conf -g 'daemon off;' & cd src && fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000

test: src/bin/Program.dll
	bash tests/pages.sh
