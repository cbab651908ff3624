/*
 * WinPcap の代替（スタブ）：Windows 以外で wpcap.dll の代わりに使う libwpcap.so。
 * WinPcap にあって libpcap にない呼び出し（pcap_open と送信キュー）だけをここで書き、
 * それ以外（pcap_findalldevs, pcap_close, pcap_geterr など）はリンクした libpcap がそのまま受ける。
 * gcc -shared -fPIC -o libwpcap.so wpcap.c -Wl,--no-as-needed -lpcap
 */
#include <pcap/pcap.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

/* 送信キュー：WinPcap と同じく、16 バイトのヘッダ（ts_sec, ts_usec, caplen, len）とデータを並べる */
struct pcap_send_queue {
	unsigned int maxlen;
	unsigned int len;
	char *buffer;
};

struct sendqueue_hdr {
	uint32_t ts_sec, ts_usec, caplen, len;
};

pcap_t *pcap_open(const char *source, int snaplen, int flags, int read_timeout, struct pcap_rmtauth *auth, char *errbuf)
{
	(void)auth;
	return pcap_open_live(source, snaplen, flags & 0x1, read_timeout, errbuf);	/* 0x1: promiscuous */
}

struct pcap_send_queue *pcap_sendqueue_alloc(unsigned int memsize)
{
	struct pcap_send_queue *queue = calloc(1, sizeof(*queue));
	if (queue == NULL)
		return NULL;
	queue->buffer = malloc(memsize);
	if (queue->buffer == NULL) {
		free(queue);
		return NULL;
	}
	queue->maxlen = memsize;
	return queue;
}

void pcap_sendqueue_destroy(struct pcap_send_queue *queue)
{
	free(queue->buffer);
	free(queue);
}

int pcap_sendqueue_queue(struct pcap_send_queue *queue, const struct sendqueue_hdr *pkt_header, const u_char *pkt_data)
{
	if (queue->len + sizeof(*pkt_header) + pkt_header->caplen > queue->maxlen)
		return -1;
	memcpy(queue->buffer + queue->len, pkt_header, sizeof(*pkt_header));
	memcpy(queue->buffer + queue->len + sizeof(*pkt_header), pkt_data, pkt_header->caplen);
	queue->len += sizeof(*pkt_header) + pkt_header->caplen;
	return 0;
}

static int64_t usec_of(const struct sendqueue_hdr *h)
{
	return (int64_t)h->ts_sec * 1000000 + h->ts_usec;
}

/* sync のときは、先頭レコードからのタイムスタンプの差が経つまで待って送る。送ったバイト数を返す */
u_int pcap_sendqueue_transmit(pcap_t *p, struct pcap_send_queue *queue, int sync)
{
	struct timespec start, now;
	int64_t first = 0, wait;
	unsigned int pos = 0;

	clock_gettime(CLOCK_MONOTONIC, &start);
	while (pos + sizeof(struct sendqueue_hdr) <= queue->len) {
		const struct sendqueue_hdr *h = (const struct sendqueue_hdr *)(queue->buffer + pos);
		if (pos == 0)
			first = usec_of(h);
		if (sync) {
			clock_gettime(CLOCK_MONOTONIC, &now);
			wait = usec_of(h) - first - ((int64_t)(now.tv_sec - start.tv_sec) * 1000000 + (now.tv_nsec - start.tv_nsec) / 1000);
			if (wait > 0) {
				struct timespec ts = { wait / 1000000, (wait % 1000000) * 1000 };
				nanosleep(&ts, NULL);
			}
		}
		if (pcap_sendpacket(p, (const u_char *)(h + 1), h->caplen) != 0)
			break;
		pos += sizeof(*h) + h->caplen;
	}
	return pos;
}
